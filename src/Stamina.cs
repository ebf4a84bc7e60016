/*
 * A stamina pickup that starts at a random x, moves along its local z axis and is destroyed past z
 * 16 or when the player touches it.
 */
using UnityEngine;
[System.Serializable]
public class Stamina : MonoBehaviour {
	public int vel = 15;
	
	void Start () {
	Vector3 pos = transform.position;
	// Integer Random.Range leaves out 12, so x is between -11 and 11.
	pos.x = Random.Range(-11,12);
	transform.position = pos;
	}
	
	void Update () {
	if(levelGeral.level >= 8) vel = 16;
	transform.Translate(0,0,vel*Time.deltaTime);
	if(transform.position.z >= 16){Destroy(gameObject);}
	}
	void OnTriggerEnter(Collider other) {
	if(other.CompareTag("Player")){
	Destroy(gameObject);
	// Touching the player fills stamina back to its maximum through OrganizarStamina.
	OrganizarStamina.staminaMaxima();
	}
	}
}
