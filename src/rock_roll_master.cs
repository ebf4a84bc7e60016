using UnityEngine;

[System.Serializable]
public class rock_roll_master : MonoBehaviour
{
	public int velx;
	public int vely;
	public int velz;
	
	// Use this for initialization
	public rock_roll_master()
	{
		// velz is not set here, so it stays 0 unless set in the Inspector, leaving no spin on z.
		velx = 70;
		vely = 70;
		
	}
	
	public virtual void Start()
	{
		
	}

	// Update is called once per frame
	public virtual void Update()
	{
		transform.Rotate(velx*Time.deltaTime,vely*Time.deltaTime,velz*Time.deltaTime);
	}
}
