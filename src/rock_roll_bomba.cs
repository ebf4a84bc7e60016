using UnityEngine;

[System.Serializable]
public class rock_roll_bomba : MonoBehaviour
{
	public int velx;
	public int vely;
	public int velz;
	
	// Use this for initialization
	public rock_roll_bomba()
	{
		// Spin speeds are degrees per second on each axis.
		velx = 100;
		vely = 100;
		velz = 100;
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
