/*
 * Turns touches on the fire button into the static BShoot flag read by atirador, and shows the
 * button opaque while pressed and faint otherwise.
 */
using UnityEngine;
[System.Serializable]
public class buttonFire : MonoBehaviour {
	/// <summary>
	/// Declared as object, so it is null until the first unpaused Update; readers convert it with
	/// Convert.ToBoolean.
	/// </summary>
	public static object BShoot;

	void Start () {
		float r = 0.4f;
		Color c = transform.renderer.material.color;
		c.a = r;
		transform.renderer.material.color = c;
	}
	
	void Update () {
		// While paused, nothing is updated, so BShoot keeps the value it had when the pause began.
		if(pausar.f==false){
		var touches = 0;
		var hit = new RaycastHit ();
		foreach (Touch t in Input.touches) {
			if (Physics.Raycast (Camera.main.ScreenPointToRay(new Vector3 (t.position.x, t.position.y, 0)),out hit,Mathf.Infinity)) {
				if(hit.collider.tag=="fire"){
					// Touches that have ended or been cancelled still hit the button this frame,
					// but they are not counted as presses.
					if (t.phase!= TouchPhase.Ended && t.phase!= TouchPhase.Canceled) {
					touches++;
					}
				}
					
			}
		}
		if(touches > 0){
		BShoot = true;
		float r = 1;
		Color c = transform.renderer.material.color;
		c.a = r;
		transform.renderer.material.color = c;
		}
		else  {
		BShoot = false;
		float r = 0.2f;
		Color c = transform.renderer.material.color;
		c.a = r;
		transform.renderer.material.color = c;
		}
		}
	}
}
