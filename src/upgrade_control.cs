/*
 * Raises the weapon level from the score, reaching 2 at passarLevel2 and 3 at passarLevel3;
 * Controle.tirarVida is what lowers it and moves both thresholds.
 */
using UnityEngine;
[System.Serializable]
public class upgrade_control : MonoBehaviour {
	public static int level = 1;
	public static int passarLevel2;
	public static int passarLevel3;
	void Start () {
	level = 1;
    // The first thresholds are fixed at 25 and 50; after a hit they become the score then plus 25
    // and plus 50.
    passarLevel2 = 25;
    passarLevel3 = 50;
	}
	
	void Update () {
	if(Controle.pontos >= passarLevel2) level = 2;
	// Checked after level 2, so a score past both thresholds ends the frame at level 3.
	if(Controle.pontos >= passarLevel3) level = 3;
	}
}
