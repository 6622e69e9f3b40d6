/*
 * Fires one main shot and four secondary shots on a repeating timer, then plays sound and the
 * tagged turtle's Attack animation.
 */
using UnityEngine;

public class WeaponControllerTurtle : MonoBehaviour
{
	public GameObject shot;
	public GameObject secundaryShot;
	public Transform[] shotSpawn;
	public float fireRate;
	public float delay;
	GameObject turtle;

	void Start ()
	{
		turtle= GameObject.FindWithTag ("Turtle");
		InvokeRepeating ("Fire", delay, fireRate);
	}
	
	void Fire ()
	{
			// Index 0 gets the main shot and indices 1 to 4 the secondary shot, so shotSpawn needs
			// at least five entries.
			Instantiate (shot, shotSpawn[0].position, shotSpawn[0].rotation);
			Instantiate (secundaryShot, shotSpawn[1].position, shotSpawn[1].rotation);
			Instantiate (secundaryShot, shotSpawn[2].position, shotSpawn[2].rotation);
			Instantiate (secundaryShot, shotSpawn[3].position, shotSpawn[3].rotation);
			Instantiate (secundaryShot, shotSpawn[4].position, shotSpawn[4].rotation);
			GetComponent<AudioSource> ().Play ();
			turtle.GetComponent<Animation> ().Play("Attack");

	}
}
