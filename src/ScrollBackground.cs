/*
 * Scrolls this renderer's texture vertically each frame, at a speed that rises with
 * levelGeral.level.
 */
using System;
using UnityEngine;

[Serializable]
public class ScrollBackground : MonoBehaviour
{
	public float vel;
	public float offset;
	public ScrollBackground()
	{
		vel = -0.035f;
	}
	public virtual void Start()
	{
		vel = -0.035f;
		offset = 0;
	}
	
	public virtual void Update()
	{
		
		// Levels 2 to 9 set vel from -0.05 up to -0.185. For any other level vel keeps its last
		// value, which is -0.035 from Start until a listed level is reached.
		if (levelGeral.level == 9)
		{
			vel = -0.185f;
		}
		else
		{
			if (levelGeral.level == 8)
			{
				vel = -0.17f;
			}
			else
			{
				if (levelGeral.level == 7)
				{
					vel = -0.15f;
				}
				else
				{
					if (levelGeral.level == 6)
					{
						vel = -0.13f;
					}
					else
					{
						if (levelGeral.level == 5)
						{
							vel = -0.11f;
						}
						else
						{
							if (levelGeral.level == 4)
							{
								vel = -0.09f;
							}
							else
							{
								if (levelGeral.level == 3)
								{
									vel = -0.07f;
								}
								else
								{
									if (levelGeral.level == 2)
									{
										vel = -0.05f;
									}
								}
							}
						}
					}
				}
			}
		}
		
		// The offset adds up per second: at -0.11, after 2 seconds it has moved -0.22.
		offset = offset + vel * Time.deltaTime;
		renderer.material.mainTextureOffset = new Vector2(0, offset);
	}
	
}
