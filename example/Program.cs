// Does the host's part: builds a scene of all five scripts, plays it and prints it.
using System;
using System.Numerics;
using UnityEngine;

// Prototypes handed to the weapons as shots. The constructor alone does not add them to the scene,
// so only copies made by Instantiate get listed.
var bolt = new GameObject ("Bolt", new Mover { speed = 20 });
var missile = new GameObject ("Missile", new Mover { speed = 10 });
var spawns = new Transform[5];
// Spawn i sits at x = i and turns i - 2 radians about Y, so spawn 2 faces straight along Z and its
// neighbours turn either way.
for (int i = 0; i < spawns.Length; i++)
	spawns[i] = new Transform { position = new Vector3 (i, 0, 0), rotation = Quaternion.CreateFromYawPitchRoll (i - 2, 0, 0) };
// Caps InvokeRepeating: repeats run only while their time stays at or below 1.
MonoBehaviour.playTime = 1;
void Play (string tag, MonoBehaviour script) => MonoBehaviour.Instantiate (new GameObject (tag, script), Vector3.Zero, Quaternion.Identity);
Play ("Player", new WeaponController { shot = bolt, shotSpawn = spawns[2], fireRate = 0.25f });
Play ("Spider", new WeaponControllerSpider { shot = bolt, shotSpawn = spawns[..3], fireRate = 0.5f });
Play ("Turtle", new WeaponControllerTurtle { shot = bolt, secundaryShot = missile, shotSpawn = spawns, fireRate = 2 });
Play ("Asteroid", new RandomRotation { tumble = 5 });
foreach (var o in GameObject.scene)
	Console.WriteLine ($"{o.tag} at {o.transform.position} moving {o.rigidbody.velocity} spin {o.rigidbody.angularVelocity} sounds {o.audio.plays} animations {o.animation.plays} clip {o.animation.clip}");
