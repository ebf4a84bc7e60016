/*
 * Sets the object to a fixed height at start, moves it along its local z axis at vel units per
 * second, and destroys it at world z 16 or on touching the player.
 */
using UnityEngine;

[System.Serializable]
public class Espinhos_control : MonoBehaviour
{
	public int vel;
	
	
	// Use this for initialization
	public Espinhos_control()
	{
		vel = 15;
		
	}
	
	public virtual void Start()
	{
		float y = -18.57f;
		Vector3 pos = transform.position;
		pos.y = y;
		transform.position	= pos;
		
		
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		
		transform.Translate(0, 0, vel * Time.deltaTime);
		if(transform.position.z < 16)return;
			Destroy(gameObject);
	}
	
	public virtual void OnTriggerEnter(Collider other) {
	  if(other.CompareTag("Player")){
			
			// Touching a Player-tagged collider costs one life, then removes the object.
			Controle.tirarVida(1);
			Destroy(gameObject);
			
		}
		
	}
}
