/*
 * Waits 1.3 seconds once the scene starts, then loads Menu.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Splash : MonoBehaviour{

	IEnumerator Start () {
		yield return new WaitForSeconds(1.3f);
		Application.LoadLevel("Menu");
	}

	void Update(){
	}
}
