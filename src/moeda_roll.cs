/*
 * Spins the coin about its y axis at vel degrees per second.
 */
using UnityEngine;
[System.Serializable]
public class moeda_roll : MonoBehaviour {
public int vel = 200;
	void Start () {
	
	}
	
	void Update () {
	transform.Rotate(0,Time.deltaTime*vel,0);
	
	}
}
