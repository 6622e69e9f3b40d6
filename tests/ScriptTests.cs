/*
 * Checks the scene the host program builds. The static constructor runs the assembly's entry point
 * once, so every test reads the same finished GameObject.scene, finds objects by tag, and compares
 * counts, positions and speeds with the values the host set.
 */
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;
using static UnityEngine.GameObject;

[TestClass]
public class ScriptTests
{
	static ScriptTests ()
	{
		typeof (ScriptTests).Assembly.EntryPoint.Invoke (null, new object[] { new string[0] });
	}

	static GameObject[] All (string tag) => scene.Where (o => o.tag == tag).ToArray ();

	[TestMethod]
	public void MoverFliesAlongItsFacingAtItsSpeed ()
	{
		foreach (var missile in All ("Missile"))
			Assert.IsLessThan (1e-5f, (missile.rigidbody.velocity - missile.transform.forward * 10).Length ());
	}

	[TestMethod]
	public void RandomRotationTumblesNoFasterThanTumble ()
	{
		var spin = FindWithTag ("Asteroid").rigidbody.angularVelocity.Length ();
		Assert.IsTrue (spin > 0 && spin <= 5);
	}

	[TestMethod]
	public void WeaponControllerFiresEveryFireRate ()
	{
		// With playTime 1 and fireRate 0.25, a first call at 0 gives five: 0, 0.25, 0.5, 0.75 and
		// 1.
		Assert.AreEqual (5, FindWithTag ("Player").audio.plays);
	}

	[TestMethod]
	public void WeaponControllerSpiderFiresFromEachSpawn ()
	{
		// Three spawns from spawns[..3], times three calls at 0, 0.5 and 1.
		Assert.AreEqual (9, FindWithTag ("Spider").audio.plays);
		Assert.AreEqual (9, FindWithTag ("Spider").animation.plays);
	}

	[TestMethod]
	public void WeaponControllerTurtleFiresMissilesFromSpawnsOneToFour ()
	{
		// Spawn i sits at x = i, so these X values are spawns 1 to 4.
		CollectionAssert.AreEqual (new float[] { 1, 2, 3, 4 }, All ("Missile").Select (o => o.transform.position.X).ToArray ());
		Assert.AreEqual ("Attack", FindWithTag ("Turtle").animation.clip);
	}
}
