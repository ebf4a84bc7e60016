/*
 * Holds the static audioOn switch that the sound-playing scripts check before each Play.
 */
using UnityEngine;
[System.Serializable]
public class VariaveisGlobais : MonoBehaviour {
	public static bool audioOn = true;
	
	void Start () {
	
	}
	
	void Update () {
	}
}
