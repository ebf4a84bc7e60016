using UnityEngine;

[System.Serializable]
public class rock_roll_MeteoroEspinho : MonoBehaviour
{
	public int velx;
	public int vely;
	public int velz;
	
	// Use this for initialization
	public rock_roll_MeteoroEspinho()
	{
		velx = 60;
		vely = 60;
		velz = 60;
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
