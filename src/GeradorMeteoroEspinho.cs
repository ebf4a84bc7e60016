using UnityEngine;

[System.Serializable]
public class GeradorMeteoroEspinho : MonoBehaviour
{
	public Transform meteoroEspinho;
	public float tempo;
	
	// Use this for initialization
	public GeradorMeteoroEspinho()
	{
		// The first meteor appears after 7 s, then one every 7 s regardless of level.
		tempo = 7f;
		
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
			Instantiate (meteoroEspinho, transform.position, transform.rotation);
			tempo = 7f;
		}
		
	}
}
