/*
 * Sets the selected bird when Fire1 is pressed over this object's collider: the player flags say
 * which numbers an instance may pick, and numbers 3 to 6 also need the matching DinheiroEBirds
 * value to equal 1. A pick writes the static playerS, plays the select sound if audio is on, and
 * raises nave_rot.mudouBird.
 */
using System;
using UnityEngine;

[System.Serializable]
public class select_nave : MonoBehaviour {

		public static int playerS = 1;
		public AudioSource audioSelect;

		public bool player1;
		public bool player2;
		public bool player3;
		public bool player4;
		public bool player5;
		public bool player6;

void Start () 
{
	// Static values survive scene loads, so each start goes back to bird 1.
	playerS = 1;
}

void Update () 
{
}

void OnMouseOver () 
{
	bool aux = true;
	
	if(player1 == aux && Input.GetButtonDown("Fire1"))
	{
		playerS = 1;
		if(VariaveisGlobais.audioOn) audioSelect.Play();
		nave_rot.mudouBird = true;
	}
	
	if(player2 == aux && Input.GetButtonDown("Fire1"))
	{
		playerS = 2;
		if(VariaveisGlobais.audioOn) audioSelect.Play();
		nave_rot.mudouBird = true;
	}
	
	if (DinheiroEBirds.bird3 == 1)
	if(player3 == aux && Input.GetButtonDown("Fire1"))
	{
		playerS = 3;
		if(VariaveisGlobais.audioOn) audioSelect.Play();
		nave_rot.mudouBird = true;
	}
	
	if (DinheiroEBirds.bird4 == 1)
	if(player4 == aux && Input.GetButtonDown("Fire1"))
	{
		playerS = 4;
		if(VariaveisGlobais.audioOn) audioSelect.Play();
		nave_rot.mudouBird = true;
	}
	
	if (DinheiroEBirds.bird5 == 1)
	if(player5 == aux && Input.GetButtonDown("Fire1"))
	{
		playerS = 5;
		if(VariaveisGlobais.audioOn) audioSelect.Play();
		nave_rot.mudouBird = true;
	}
	
	if (DinheiroEBirds.bird6 == 1)
	if(player6 == aux && Input.GetButtonDown("Fire1"))
	{
		playerS = 6;
		if(VariaveisGlobais.audioOn) audioSelect.Play();
		nave_rot.mudouBird = true;
	}
}
}
