/*
 * Scripted runs that end a level and check the GameOver screen: coins earned and the new total,
 * the ranking place and trophy, the new-record mark, sounds, the background, and where each button
 * leads. Each test starts from fresh statics and its own PlayerPrefs file through the Jogo
 * helpers. A level ends by setting Controle.vida to 0 and then waiting, so the scene change
 * appears in the printed output.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Jogo;

// The game-over screen, its buttons, and the ads along the way.
public class GameOverTests
{
	// The level ends with these points.
	static void Fim(int pontos, params string[] prefs)
	{
		Level(prefs);
		// Points are set before lives drop to 0 so that GameOver reads this value. The 0.1 s wait
		// lets the game notice the death and print the scene line.
		Controle.pontos = pontos;
		Controle.vida = 0;
		Cmd("wait 0.1");
	}

	[Fact]
	public void O_fim_de_jogo_paga_salva_o_recorde_e_rola_o_fundo_do_passaro()
	{
		Menu("dinheiro=100", "score1=50", "birdScore1=1");
		// Choosing passaro2 is what makes the new record save bird 2 and show the fundo2
		// background below.
		Cmd("click btnPlay", "click passaro2", "press btnVoltar.OnJogar", "wait 0.2");
		Controle.pontos = 105;
		// Worked case: with 100 saved coins, 105 points and 2 collected coins, the screen expects
		// 35 earned, and 135 both shown and saved.
		gameOver_GUI.moedas = 2;
		Controle.vida = 0;
		Assert.Contains("scene GameOver", Cmd("wait 0.1"));
		Assert.Equal("(+35)", Comp<Text>("dinheiroGanho").text);
		Assert.Equal("135", Comp<Text>("dinheiro").text);
		Assert.Equal(135, PlayerPrefs.GetInt("dinheiro"));
		Assert.Equal(("105", "105"), (Comp<Text>("score").text, Comp<Text>("highScore").text));
		Assert.Equal("ouro", Comp<Image>("trofeu").sprite.name);
		Assert.Equal(1f, Comp<Text>("new").color.a);
		// 105 beats the saved 50, so it takes place 1 with bird 2, and 50 moves down to score2.
		Assert.Equal((105, 2, 50), (PlayerPrefs.GetInt("score1"), PlayerPrefs.GetInt("birdScore1"), PlayerPrefs.GetInt("score2")));
		Assert.True(Toca("gameOver_GUI"));
		// somBomba stays silent because this death came from lost lives, not from a bomb.
		Assert.False(Toca("somBomba"));
		var fundo = Comp<Renderer>("fundo").material;
		Assert.Equal("fundo2", fundo.mainTexture.name);
		Assert.True(fundo.mainTextureOffset.y < 0);
	}

	[Fact]
	public void O_dinheiro_ganho_nunca_e_negativo()
	{
		// A negative score still shows (+0), and with no saved money the total is 0.
		Fim(-100);
		Assert.Equal("(+0)", Comp<Text>("dinheiroGanho").text);
		Assert.Equal("0", Comp<Text>("dinheiro").text);
	}

	[Theory]
	[InlineData(450, "prata")]
	[InlineData(350, "bronze")]
	[InlineData(250, null)]
	public void Os_lugares_2_e_3_ganham_prata_e_bronze_e_o_4_nada(int pontos, string trofeu)
	{
		// The table is full from 500 down to 100, so 450, 350 and 250 land 2nd, 3rd and 4th. Only
		// 2nd and 3rd get a sprite. None beats 500, so the new mark stays invisible.
		Fim(pontos, "score1=500", "score2=400", "score3=300", "score4=200", "score5=100");
		Assert.Equal(trofeu, Comp<Image>("trofeu").sprite?.name);
		Assert.Equal(0f, Comp<Text>("new").color.a);
		Assert.Equal("500", Comp<Text>("highScore").text);
	}

	[Theory]
	[InlineData("menu", "Menu")]
	[InlineData("back", "SelectNave")]
	[InlineData("ranking", "Ranking")]
	[InlineData("help", "Help")]
	public void Cada_botao_esconde_o_banner_e_leva_a_sua_cena(string botao, string cena)
	{
		Fim(10);
		// The banner-hidden line must come directly before the scene line, so the banner goes
		// before the next scene loads.
		var saida = Cmd("press botoesGameOver." + botao, "wait 0.1");
		Assert.Contains("ad banner bottom gameover-bottom hidden\nscene " + cena, saida);
		Assert.True(Toca("AudioMenu"));
	}

	[Fact]
	public void Os_anuncios_aparecem_e_somem_com_as_cenas()
	{
		// Limpo plus Iniciar is used here rather than Menu, so that the output of the first 1.4 s,
		// including the top banner, is captured.
		Limpo();
		Program.Iniciar();
		Assert.Contains("scene Menu\nad banner top menu-top shown", Cmd("wait 1.4"));
		Assert.Contains("ad banner top menu-top shown", Cmd("click btnPlay", "wait 0.1"));
		Assert.Contains("ad banner top menu-top hidden", Cmd("press btnVoltar.OnJogar", "wait 0.1"));
		Controle.vida = 0;
		var saida = Cmd("wait 0.1");
		// On game over the interstitial is printed before the bottom banner.
		Assert.Contains("ad interstitial gameover-interstitial shown\nad banner bottom gameover-bottom shown", saida);
		Assert.Contains("ad banner top menu-top shown", Cmd("press botoesGameOver.ranking", "wait 0.1"));
		// Going back from Ranking to the Menu shows the top banner and hides the bottom banner
		// left over from GameOver.
		saida = Cmd("press btnVoltar.OnClick", "wait 0.1");
		Assert.Contains("ad banner top menu-top shown", saida);
		Assert.Contains("ad banner bottom gameover-bottom hidden", saida);
	}
}
