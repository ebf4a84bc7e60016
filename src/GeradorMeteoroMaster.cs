using UnityEngine;

[System.Serializable]
public class GeradorMeteoroMaster : MonoBehaviour
{
	public Transform meteoroMaster;
	public float tempo;
	
	// Use this for initialization
	public GeradorMeteoroMaster()
	{
		// The first meteor appears after 3 s, then one every 10 s regardless of level.
		tempo = 3f;
		
	}
	
	public virtual void Start()
	{
		
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		tempo-=Time.deltaTime;
		if(tempo > 0) return;
			else{
			Instantiate (meteoroMaster, transform.position, transform.rotation);
			tempo = 10;
		}
		
	}
}
