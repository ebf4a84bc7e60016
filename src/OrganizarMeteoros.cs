/*
 * Adds one more meteor from the meteoro prefab at this spawner's position when levelGeral.level
 * first reaches 2, 4, 6, 7 and 9, which makes five extra meteors at most.
 */
using UnityEngine;
[System.Serializable]
public class OrganizarMeteoros : MonoBehaviour {
	public Transform meteoro;
	public bool meteoro2 = false;
	public bool meteoro3 = false;
	public bool meteoro4 = false;
	public bool meteoro5 = false;
	public bool meteoro6 = false;
	void Start () {
	
	}
	
	void Update () {
	// Each flag turns true before its spawn, so every level threshold spawns only once; a jump
	// over several levels spawns several meteors in one frame.
	if(levelGeral.level >=2 && meteoro2==false){
	meteoro2 = true;
	Instantiate(meteoro,transform.position,transform.rotation);
	}
	if(levelGeral.level >=4 && meteoro3==false){
	meteoro3 = true;
	Instantiate(meteoro,transform.position,transform.rotation);
	}
	if(levelGeral.level >=6 && meteoro4==false){
	meteoro4 = true;
	Instantiate(meteoro,transform.position,transform.rotation);
	}
	if(levelGeral.level >=7 && meteoro5==false){
	meteoro5 = true;
	Instantiate(meteoro,transform.position,transform.rotation);
	}
	if(levelGeral.level >=9 && meteoro6==false){
	meteoro6 = true;
	Instantiate(meteoro,transform.position,transform.rotation);
	}
	
	}
}
