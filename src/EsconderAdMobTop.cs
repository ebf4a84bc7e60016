/*
 * On start, hides the top banner held by the menu ad script.
 */
using System;
using UnityEngine;

[Serializable]
public class EsconderAdMobTop : MonoBehaviour
{
	public EsconderAdMobTop() {}
	public virtual void Start()
	{
		MostrarAdMobMenu.AuxGeral.EsconderBannerTop();
	}
	
	public virtual void Update()
	{
	}
	
}
