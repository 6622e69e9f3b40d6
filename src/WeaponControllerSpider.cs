/*
 * Fires one shot from every spawn point on a repeating timer, playing sound and the tagged
 * spider's animation.
 */
using UnityEngine;

public class WeaponControllerSpider : MonoBehaviour
{
	public GameObject shot;
	public Transform[] shotSpawn;
	public float fireRate;
	public float delay;
	GameObject spider;

	void Start ()
	{
		// Found once at start and reused by every Fire call.
		spider= GameObject.FindWithTag ("Spider");
		InvokeRepeating ("Fire", delay, fireRate);
	}
	
	void Fire ()
	{
		for (int x = 0; x < shotSpawn.Length; x++) 
		{
			Instantiate (shot, shotSpawn[x].position, shotSpawn[x].rotation);
			GetComponent<AudioSource> ().Play ();
			spider.GetComponent<Animation> ().Play ();
		}

	}
}
