/*
 * Plays the attached sound on request, but only while audio is on.
 */
using UnityEngine;
[System.Serializable]
public class AudioPlay : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
	
	}
	public void tocar(){
	if(VariaveisGlobais.audioOn) audio.Play();
	}
}
