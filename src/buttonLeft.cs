/*
 * Turns touches on the left button into the static esquerda flag read by Controle, and shows the
 * button opaque while pressed and faint otherwise.
 */
using UnityEngine;
[System.Serializable]
public class buttonLeft : MonoBehaviour {
	public static object esquerda;

	void Start () {
		float r = 0.3f;
		Color c = transform.renderer.material.color;
		c.a = r;
		transform.renderer.material.color = c;
	}
	
	void Update () {
		// While paused, esquerda keeps its last value, since the flag is only written here.
		if(pausar.f==false){
		var touches = 0;
		var hit = new RaycastHit ();
		foreach (Touch t in Input.touches) {
			if (Physics.Raycast (Camera.main.ScreenPointToRay(new Vector3 (t.position.x, t.position.y, 0)),out hit,Mathf.Infinity)) {
				if(hit.collider.tag=="left"){
					// Only touches still on screen count; ended or cancelled touches do not.
					if (t.phase!= TouchPhase.Ended && t.phase!= TouchPhase.Canceled) {
					touches++;
					}
				}
					
			}
		}
		if(touches > 0){
		// Clearing the right flag means both directions are not held at once after this script
		// runs.
		buttonRight.direita = false;
		esquerda = true;
		float r = 1;
		Color c = transform.renderer.material.color;
		c.a = r;
		transform.renderer.material.color = c;
		}
		else  {
		esquerda = false;
		float r = 0.2f;
		Color c = transform.renderer.material.color;
		c.a = r;
		transform.renderer.material.color = c;
		}
		}
	}
}
