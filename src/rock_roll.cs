/*
 * Spins the object on all three axes, each at its own speed in degrees per second.
 */
using UnityEngine;
[System.Serializable]
public class rock_roll : MonoBehaviour {
	public int velx = 100;public int vely = 100;public int velz = 100;
	
	void Start () {
	
	}
	
	void Update () {
	transform.Rotate(velx*Time.deltaTime,vely*Time.deltaTime,velz*Time.deltaTime);
	
	}
}
