/*
 * Toggles pause from a button: pausing sets Time.timeScale to 0, shows the play icon, pauses this
 * audio when sound is on and shows the pause text, and resuming reverses each step.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class pausar : MonoBehaviour
{
	[NonSerialized]
	public static bool f = false;
	public Text txtPause;
	public Image imgPausePlay;
	public Sprite spritePlay;
	public Sprite spritePause;
	public pausar() {}
	public virtual void Start()
	{
		// Clears the static flag on each scene start, because a static value survives scene loads.
		f = false;
		txtPause.gameObject.SetActive(false);
	}
	
	public virtual void pausarJogo()
	{
		if (!f)
		{
			Time.timeScale = 0;
			f = true;
			imgPausePlay.sprite = spritePlay;
			
			if (VariaveisGlobais.audioOn)
			{
				audio.Pause();
			}
			
			txtPause.gameObject.SetActive(true);
		}
		else
		{
			Time.timeScale = 1;
			f = false;
			imgPausePlay.sprite = spritePause;
			
			if (VariaveisGlobais.audioOn)
			{
				audio.Play();
			}
			
			txtPause.gameObject.SetActive(false);
		}
	}
	
}
