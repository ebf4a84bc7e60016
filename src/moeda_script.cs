/*
 * A coin that starts at a random x, moves along its local z axis faster at levels 8 and 9, and is
 * destroyed past z 18 or two seconds after it is collected.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class moeda_script : MonoBehaviour {
	public int vel = 13;
	void Start () {
	Vector3 pos = transform.position;
	pos.x = Random.Range(-11,12);
	transform.position = pos;
	}
	
	void Update () {
	if(levelGeral.level == 9) vel = 15;
	else if(levelGeral.level == 8) vel = 14;
	transform.Translate(0,0,vel*Time.deltaTime);
	if(transform.position.z >= 18){Destroy(gameObject);}
	}
	
	
	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, which lets the coin wait before it
	/// is destroyed.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other) {
	if(other.CompareTag("Player")){
	gameOver_GUI.moedas++;
	if(VariaveisGlobais.audioOn)audio.Play();
	int x = 40;
	Vector3 u = transform.position;
	// The coin is moved to x 40, out of play, instead of being destroyed, because destroying it at
	// once would also stop its sound.
	u.x = x;
	transform.position = u;
	yield return new WaitForSeconds(2);
	Destroy(gameObject);
	}
	}
}
