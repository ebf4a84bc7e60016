/*
 * Builds the game-over screen from the round's static results. It plays the end sounds, turns
 * score and coins into money, clears the touch button flags, records the score for the chosen ship
 * and shows a trophy for a top-three place.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

[Serializable]
public class gameOver_GUI : MonoBehaviour
{
	public Sprite spriteOuro;
	public Sprite spritePrata;
	public Sprite spriteBronze;
	public Text txtScore;
	public Text txtHighScore;
	public Text txtDinheiro;
	public Text txtDinheiroGanho;
	[NonSerialized]
	public static int pontoFinal = 0;
	[NonSerialized]
	public static int moedas = 0;
	public int dinheiroGanho;
	public Image imgTrofeu;
	public Text txtNew;
	public AudioSource bombaExplodiu;	
	
	public gameOver_GUI() {}	
	
	public virtual void Start()
	{
		var esperado = true;
		
		if (VariaveisGlobais.audioOn)
		{
			audio.Play();
		}
		
		if (MeteoroBomba_control.morreuPelaBomba == esperado && VariaveisGlobais.audioOn)
		{
			bombaExplodiu.Play();
		}
		
		// The money earned is 12% of the score, rounded, plus 11 per coin: a score of 250 with 3
		// coins gives 30 + 33 = 63.
		dinheiroGanho = Mathf.RoundToInt(pontoFinal * 0.12f);
		dinheiroGanho = dinheiroGanho + moedas * 11;
		
		// A negative total is clamped to zero before it is added to the stored money.
		if (dinheiroGanho <= 0)
		{
			dinheiroGanho = 0;
		}
	
		DinheiroEBirds.setDinheiro(dinheiroGanho);
		txtDinheiroGanho.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("(+", dinheiroGanho), ")");
		txtDinheiro.text = RuntimeServices.op_Addition(DinheiroEBirds.dinheiro, string.Empty);
		
		// The "new" label starts transparent and is made visible only for place 1.
		var corNew = txtNew.color;
		corNew.a = 0;
		txtNew.color = corNew;
		buttonLeft.esquerda = false;
		buttonRight.direita = false;
		buttonFire.BShoot = false;
		ScoreManager.atualizarTodos();
		
		var posicao = ScoreManager.setScoreIfPassed(pontoFinal, select_nave.playerS);
		
		txtScore.text = RuntimeServices.op_Addition(pontoFinal, string.Empty);
		txtHighScore.text = RuntimeServices.op_Addition(ScoreManager.score1, string.Empty);	

		// Place 1 also writes this score into the high score text and reveals the "new" label.
		// Places 2 and 3 only swap the trophy sprite, and any other result keeps the default
		// trophy.
		if (posicao == 1)
		{
			txtHighScore.text = RuntimeServices.op_Addition(pontoFinal, string.Empty);
			imgTrofeu.sprite = spriteOuro;
			var corRecorde = txtNew.color;
			corRecorde.a = 1;
			txtNew.color = corRecorde;
		}
		else
		{
			if (posicao == 2)
			{
				imgTrofeu.sprite = spritePrata;
			}
			else
			{
				if (posicao == 3)
				{
					imgTrofeu.sprite = spriteBronze;
				}
			}
		}
	}
	
}
