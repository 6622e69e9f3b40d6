/*
 * Spawns a shot at the spawn transform and plays this object's sound on a timer.
 */
using UnityEngine;

public class WeaponController : MonoBehaviour
{
	public GameObject shot;
	public Transform shotSpawn;
	public float fireRate;
	public float delay;

	void Start ()
	{
		// First shot after delay seconds, then every fireRate seconds.
		InvokeRepeating ("Fire", delay, fireRate);
	}
	
	void Fire ()
	{
		Instantiate(shot, shotSpawn.position, shotSpawn.rotation);
		GetComponent<AudioSource> ().Play ();
	}
}
