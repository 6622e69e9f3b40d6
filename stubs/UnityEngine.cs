// Stands in for the Unity engine: only what the scripts and their host call.
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;
namespace UnityEngine;

public static class Random
{
	public static Vector3 insideUnitSphere
	{
		get
		{
			Vector3 v;
			do
				v = new Vector3 (Draw (), Draw (), Draw ());
			while (v.Length () > 1);
			return v;
		}
	}

	static float Draw () => System.Random.Shared.NextSingle () * 2 - 1;
}

public class Transform
{
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public Vector3 forward => Vector3.Transform (Vector3.UnitZ, rotation);
}

public class Rigidbody
{
	public Vector3 velocity, angularVelocity;
}

public class AudioSource
{
	public int plays;
	public void Play () => plays++;
}

public class Animation
{
	public int plays;
	public string clip;

	public void Play (string animation = null)
	{
		plays++;
		clip = animation;
	}
}

public class GameObject
{
	public static List<GameObject> scene = new ();
	public string tag;
	public MonoBehaviour script;
	public Transform transform = new ();
	public Rigidbody rigidbody = new ();
	public AudioSource audio = new ();
	public Animation animation = new ();

	public GameObject (string tag, MonoBehaviour script)
	{
		this.tag = tag;
		this.script = script;
		script.gameObject = this;
	}

	public T GetComponent<T> () => new object[] { script, rigidbody, audio, animation }.OfType<T> ().First ();

	public static GameObject FindWithTag (string tag) => scene.Find (o => o.tag == tag);
}

public class MonoBehaviour
{
	public static float playTime;
	public GameObject gameObject;
	public Transform transform => gameObject.transform;

	public T GetComponent<T> () => gameObject.GetComponent<T> ();

	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
	{
		var copy = new GameObject (original.tag, (MonoBehaviour) original.script.MemberwiseClone ());
		copy.transform.position = position;
		copy.transform.rotation = rotation;
		GameObject.scene.Add (copy);
		// Here Start runs at once, inside Instantiate, whereas Unity calls it later, just before
		// the object's first frame.
		Call (copy.script, "Start");
		return copy;
	}

	public void InvokeRepeating (string methodName, float time, float repeatRate)
	{
		// Here every repeat runs immediately, back to back, up to playTime; Unity instead spreads
		// the calls over later frames.
		for (var t = time; t <= playTime; t += repeatRate)
			Call (this, methodName);
	}

	static void Call (object script, string name) => script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (script, null);
}
