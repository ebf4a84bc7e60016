/*
 * Shows Controle.vida as three heart images, refreshed every frame: a kept heart has alpha 1, a
 * lost heart alpha 0.24, and only the alpha channel is changed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class OrganizarCoracoes : MonoBehaviour
{
	public Image coracao1;
	public Image coracao2;
	public Image coracao3;
	public OrganizarCoracoes() {}
	/// <summary>
	/// Starts all three hearts fully opaque, matching the vida of 4 case.
	/// </summary>
	public virtual void Start()
	{
		var cor1 = coracao1.color;
		cor1.a = 1;
		coracao1.color = cor1;
		var cor2 = coracao2.color;
		cor2.a = 1;
		coracao2.color = cor2;
		var cor3 = coracao3.color;
		cor3.a = 1;
		coracao3.color = cor3;
	}
	
	public virtual void Update()
	{
		
		// Lit hearts equal vida minus one, filled from coracao1: vida 3 lights coracao1 and
		// coracao2 and dims coracao3. A value outside 1 to 4 leaves the alphas unchanged.
		if (Controle.vida == 4)
		{
			var cor1 = coracao1.color;
			cor1.a = 1;
			coracao1.color = cor1;
			var cor2 = coracao2.color;
			cor2.a = 1;
			coracao2.color = cor2;
			var cor3 = coracao3.color;
			cor3.a = 1;
			coracao3.color = cor3;
		}
		else if (Controle.vida == 3)
		{
			var cor1 = coracao1.color;
			cor1.a = 1;
			coracao1.color = cor1;
			var cor2 = coracao2.color;
			cor2.a = 1;
			coracao2.color = cor2;
			var cor3 = coracao3.color;
			cor3.a = 0.24f;
			coracao3.color = cor3;
		}
		else if (Controle.vida == 2)
		{
			var cor1 = coracao1.color;
			cor1.a = 1;
			coracao1.color = cor1;
			var cor2 = coracao2.color;
			cor2.a = 0.24f;
			coracao2.color = cor2;
			var cor3 = coracao3.color;
			cor3.a = 0.24f;
			coracao3.color = cor3;
		}
		else if (Controle.vida == 1)
		{
			var cor1 = coracao1.color;
			cor1.a = 0.24f;
			coracao1.color = cor1;
			var cor2 = coracao2.color;
			cor2.a = 0.24f;
			coracao2.color = cor2;
			var cor3 = coracao3.color;
			cor3.a = 0.24f;
			coracao3.color = cor3;
		}
	}
	
}
