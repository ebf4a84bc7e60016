/*
 * Spins the object on all three axes, each at its own speed in degrees per second.
 */
using UnityEngine;
[System.Serializable]
public class rotacao_vida : MonoBehaviour {
public int vel = 120;
public int vel2 = 100;
public int vel3 = 40;

	void Start () {
	
	}
	
	void Update () {
	transform.Rotate(vel*Time.deltaTime,Time.deltaTime*vel2,Time.deltaTime*vel3);
	
	}
}
