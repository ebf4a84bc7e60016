/*
 * A life pickup that starts at a random x, moves along its local z axis and is destroyed past z 16
 * or when the player touches it.
 */
using UnityEngine;
[System.Serializable]
public class Vida : MonoBehaviour {
	public int vel = 18;
	
	void Start () {
	Vector3 pos = transform.position;
	pos.x = Random.Range(-11,12);
	transform.position = pos;
	}
	
	void Update () {
	transform.Translate(0,0,vel*Time.deltaTime);
	if(transform.position.z >= 16){Destroy(gameObject);}
	}
	void OnTriggerEnter(Collider other) {
	if(other.CompareTag("Player")){
	Destroy(gameObject);
	// The life is added without a limit; Controle caps vida at 4 on its next Update.
	Controle.vida ++;
	}
	}
}
