/*
 * Sets the shared game level from the score each frame; meteors, pickups and the meteor spawner
 * read it to set speed and numbers.
 */
using UnityEngine;
[System.Serializable]
public class levelGeral : MonoBehaviour {
	public static int level = 1;
	void Start () {
	// Reset on Start because the static value remains from the last round; below 30 points no rule
	// matches, so the level stays at 1.
	level = 1;	
	}
	
	void Update () {
	// Scores from 30 to 169 all give level 2 across these two bands; for example, 260 points gives
	// level 4 and 1600 or more gives 9.
	if(Controle.pontos >= 30 && Controle.pontos < 100) level = 2;
	
	if(Controle.pontos >=100 && Controle.pontos < 170) level = 2;
	if(Controle.pontos >=170 && Controle.pontos < 250) level = 3;
	if(Controle.pontos >=250 && Controle.pontos < 350) level = 4;
		if(Controle.pontos >=350 && Controle.pontos < 500) level = 5;
	if(Controle.pontos >=500 && Controle.pontos < 700) level = 6;
	if(Controle.pontos >=700 && Controle.pontos < 950) level = 7;
	if(Controle.pontos >=950 && Controle.pontos < 1600) level = 8;
	if(Controle.pontos >=1600) level = 9; 
	}
}
