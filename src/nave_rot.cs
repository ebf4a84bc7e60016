/*
 * Shows the bird chosen by select_nave.playerS: each frame it spins that number's nave model about
 * y, leaves only the matching obj object active and plays the matching passaro animation. When
 * select_nave raises the static mudouBird flag, the next Update straightens all six models and
 * stops all six animations, then clears the flag, so the chosen bird starts again from a level
 * pose. A playerS outside 1 to 6 matches no branch, so nothing new is spun, toggled or played.
 */
using System;
using UnityEngine;

[System.Serializable]
public class nave_rot : MonoBehaviour {

		/// <summary>
		/// Spin speed in degrees per second, applied as a negative y turn; at 80 and a 0.02 s frame
		/// a model turns 1.6 degrees.
		/// </summary>
		public int vel = 80;

		/// <summary>
		/// Indexed by playerS: each frame one of these six is active and the rest are off.
		/// </summary>
		public Transform obj;
		public Transform obj2;
		public Transform obj3;
		public Transform obj4;
		public Transform obj5;
		public Transform obj6;
		
		/// <summary>
		/// Models that turn while selected; the turn accumulates, so only the mudouBird pass
		/// returns them to zero yaw.
		/// </summary>
		public Transform nave1;
		public Transform nave2;
		public Transform nave3;
		public Transform nave4;
		public Transform nave5;
		public Transform nave6;
		
		public Transform passaro1;
		public Transform passaro2;
		public Transform passaro3;
		public Transform passaro4;
		public Transform passaro5;
		public Transform passaro6;

		/// <summary>
		/// Set by select_nave on each pick; the reset below runs once and then clears it.
		/// </summary>
		public static bool mudouBird;


void Start()
{
	passaro1.animation.Stop();
	passaro2.animation.Stop();
	passaro3.animation.Stop();
	passaro4.animation.Stop();
	passaro5.animation.Stop();
	passaro6.animation.Stop();
}

void Update () 
{	
	if(mudouBird)
	{
		Quaternion rotation1 = nave1.transform.rotation;
		// The models only spin about y, so zeroing that component and renormalising sets the
		// yaw back to zero.
		rotation1.y = 0;
		nave1.transform.rotation = Quaternion.Normalize(rotation1);
		Quaternion rotation2 = nave2.transform.rotation;
		rotation2.y = 0;
		nave2.transform.rotation = Quaternion.Normalize(rotation2);
		Quaternion rotation3 = nave3.transform.rotation;
		rotation3.y = 0;
		nave3.transform.rotation = Quaternion.Normalize(rotation3);
		Quaternion rotation4 = nave4.transform.rotation;
		rotation4.y = 0;
		nave4.transform.rotation = Quaternion.Normalize(rotation4);
		Quaternion rotation5 = nave5.transform.rotation;
		rotation5.y = 0;
		nave5.transform.rotation = Quaternion.Normalize(rotation5);
		Quaternion rotation6 = nave6.transform.rotation;
		rotation6.y = 0;
		nave6.transform.rotation = Quaternion.Normalize(rotation6);
		
		// Stopping every animation silences the previously chosen bird; the chosen one is played
		// again below in the same frame.
		passaro1.animation.Stop();
		passaro2.animation.Stop();
		passaro3.animation.Stop();
		passaro4.animation.Stop();
		passaro5.animation.Stop();
		passaro6.animation.Stop();
		
		// Left true, the reset would undo each frame's turn and the chosen model would never spin.
		mudouBird = false;
	}

	if(select_nave.playerS == 1)
	{	
		nave1.transform.Rotate(0,vel*Time.deltaTime*-1,0);
		obj.gameObject.SetActive(true);
		obj2.gameObject.SetActive(false);
		obj3.gameObject.SetActive(false);
		obj4.gameObject.SetActive(false);
		obj5.gameObject.SetActive(false);
		obj6.gameObject.SetActive(false);
		passaro1.animation.Play();
	}	
	if(select_nave.playerS == 2)
	{
		nave2.transform.Rotate(0,vel*Time.deltaTime*-1,0);
		obj.gameObject.SetActive(false);
		obj2.gameObject.SetActive(true);
		obj3.gameObject.SetActive(false);
		obj4.gameObject.SetActive(false);
		obj5.gameObject.SetActive(false);
		obj6.gameObject.SetActive(false);
		passaro2.animation.Play();
	}
	if(select_nave.playerS == 3)
	{
		nave3.transform.Rotate(0,vel*Time.deltaTime*-1,0);
		obj.gameObject.SetActive(false);
		obj2.gameObject.SetActive(false);
		obj3.gameObject.SetActive(true);
		obj4.gameObject.SetActive(false);
		obj5.gameObject.SetActive(false);
		obj6.gameObject.SetActive(false);
		passaro3.animation.Play();
	}
	if(select_nave.playerS == 4)
	{
		nave4.transform.Rotate(0,vel*Time.deltaTime*-1,0);
		obj.gameObject.SetActive(false);
		obj2.gameObject.SetActive(false);
		obj3.gameObject.SetActive(false);
		obj4.gameObject.SetActive(true);
		obj5.gameObject.SetActive(false);
		obj6.gameObject.SetActive(false);
		passaro4.animation.Play();
	}
	if(select_nave.playerS == 5)
	{
		nave5.transform.Rotate(0,vel*Time.deltaTime*-1,0);
		obj.gameObject.SetActive(false);
		obj2.gameObject.SetActive(false);
		obj3.gameObject.SetActive(false);
		obj4.gameObject.SetActive(false);
		obj5.gameObject.SetActive(true);
		obj6.gameObject.SetActive(false);
		passaro5.animation.Play();
	}
	if(select_nave.playerS == 6)
	{
		nave6.transform.Rotate(0,vel*Time.deltaTime*-1,0);
		obj.gameObject.SetActive(false);
		obj2.gameObject.SetActive(false);
		obj3.gameObject.SetActive(false);
		obj4.gameObject.SetActive(false);
		obj5.gameObject.SetActive(false);
		obj6.gameObject.SetActive(true);
		passaro6.animation.Play();
	}
}	
}
