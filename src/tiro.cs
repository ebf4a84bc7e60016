/*
 * A shot that moves along its local y axis and is destroyed once its world z reaches -32 or when
 * it touches a Meteoro.
 */
using UnityEngine;
[System.Serializable]
public class tiro : MonoBehaviour {
	public Transform expPontuacaoMeteoro;
	public float tempoParaNaoBugar = 0.2f;
	public bool colidiu;
	public int vel = 20;
	void Start () {
	tempoParaNaoBugar = 0.2f;
	}
	void Update () {
	transform.Translate(0,vel*Time.deltaTime,0);
	if(transform.position.z <= -32){Destroy(gameObject);}
	}
	void OnTriggerEnter (Collider other){
	// Only the Meteoro tag ends the shot; Meteoro_control does the scoring for the same contact.
	if(other.CompareTag("Meteoro"))
	{Destroy(gameObject);}
	}
	public void mostrarPontuacao(){
	}
}
