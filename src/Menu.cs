/*
 * A component with no behaviour; its Start and Update are empty.
 */
using UnityEngine;
[System.Serializable]
public class Menu : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
