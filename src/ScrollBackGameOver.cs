/*
 * Scrolls this renderer's texture slowly each frame, after choosing one of six textures to match
 * the ship in select_nave.playerS.
 */
using System;
using UnityEngine;

[Serializable]
public class ScrollBackGameOver : MonoBehaviour
{
	public Texture textura1;
	public Texture textura2;
	public Texture textura3;
	public Texture textura4;
	public Texture textura5;
	public Texture textura6;
	
	public float vel;
	public float offset;
	public ScrollBackGameOver()
	{
		vel = -0.02f;
	}	
	
	public virtual void Start()
	{
		// A playerS of 1 to 6 picks textura1 to textura6; any other value keeps the material's
		// existing texture.
		if (select_nave.playerS == 1)
		{
			renderer.material.mainTexture = textura1;
		}
		else
		{
			if (select_nave.playerS == 2)
			{
				renderer.material.mainTexture = textura2;
			}
			else
			{
				if (select_nave.playerS == 3)
				{
					renderer.material.mainTexture = textura3;
				}
				else
				{
					if (select_nave.playerS == 4)
					{
						renderer.material.mainTexture = textura4;
					}
					else
					{
						if (select_nave.playerS == 5)
						{
							renderer.material.mainTexture = textura5;
						}
						else
						{
							if (select_nave.playerS == 6)
							{
								renderer.material.mainTexture = textura6;
							}
						}
					}
				}
			}
		}
		
		vel = -0.02f;
		offset = 0;
	}
	
	public virtual void Update()
	{
		// The offset changes by vel per second, so at -0.02 the texture moves one full tile in 50
		// seconds.
		offset = offset + vel * Time.deltaTime;
		renderer.material.mainTextureOffset = new Vector2(0, offset);
	}
	
}
