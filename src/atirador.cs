/*
 * Fires shots from the guns that match the weapon level while the fire key or touch button is
 * held, once every 0.15 seconds, and uses stamina on each shot.
 */
using UnityEngine;
[System.Serializable]
public class atirador : MonoBehaviour {
	public Transform tiro;
	public Transform atirador1;
	public Transform atirador2;
	public Transform atirador3;
	public float tempo = 0.15f;
	void Start () {
	
	}
	
	void Update () {
	// With no shots left, the timer is not counted down either.
	if(OrganizarStamina.quantidadeTiros <= 0) return; //sair da função caso acabe os tiros
	// The timer keeps falling while fire is not held, so the first press after a pause shoots at
	// once.
	tempo = tempo - Time.deltaTime;
	if(tempo < 0)
	{
	if((Input.GetKey("z") || System.Convert.ToBoolean(buttonFire.BShoot))){
	if(VariaveisGlobais.audioOn)audio.Play();
	// Level 1 fires one shot from atirador1, level 2 two shots from atirador2 and atirador3, and
	// level 3 three shots from all three guns; each volley costs one stamina call.
	if(upgrade_control.level==1){
	OrganizarStamina.abaixarStamina(); // diminuir a stamina
	Instantiate(tiro,atirador1.gameObject.transform.position,atirador1.gameObject.transform.rotation);
	tempo = 0.15f;
	}
	if(upgrade_control.level==2){
	OrganizarStamina.abaixarStamina(); // diminuir a stamina
	Instantiate(tiro,atirador2.gameObject.transform.position,atirador2.gameObject.transform.rotation);
	Instantiate(tiro,atirador3.gameObject.transform.position,atirador3.gameObject.transform.rotation);
	tempo = 0.15f;
	}
	if(upgrade_control.level==3){
	OrganizarStamina.abaixarStamina(); // diminuir a stamina
	Instantiate(tiro,atirador1.gameObject.transform.position,atirador1.gameObject.transform.rotation);
	Instantiate(tiro,atirador2.gameObject.transform.position,atirador2.gameObject.transform.rotation);
	Instantiate(tiro,atirador3.gameObject.transform.position,atirador3.gameObject.transform.rotation);
	tempo = 0.15f;
	}
	}
	}
	}
}
