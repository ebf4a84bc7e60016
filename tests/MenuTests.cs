/*
 * Scripted runs from launch that check the Splash timing, the menu music across scenes, the sound
 * toggle and its icons, the scene or action behind each Menu button, the Ranking display, and the
 * two resets. Each test begins from fresh statics and its own PlayerPrefs file. The reset test
 * relaunches while keeping that file, to see what was saved.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Jogo;

// Splash, the Menu and its sound, Ranking, Help and the resets.
public class MenuTests
{
	[Fact]
	public void O_jogo_abre_no_Splash_e_o_Menu_carrega_1_3_s_depois()
	{
		Limpo();
		Program.Iniciar();
		// The Splash is still up at 1.2 s and the Menu is in by 1.4 s, which is why the Menu
		// helper waits 1.4 s.
		Assert.DoesNotContain("scene Menu", Cmd("wait 1.2"));
		Assert.NotNull(Obj("Splash"));
		Assert.Contains("scene Menu", Cmd("wait 0.2"));
	}

	[Fact]
	public void A_musica_do_Menu_segue_entre_cenas_e_um_level_a_pausa()
	{
		Menu();
		var musica = Comp<AudioSource>("AudioMenu");
		Assert.True(musica.isPlaying);
		Cmd("press botoesMenu.ranking", "press btnVoltar.OnClick", "wait 0.1");
		// Coming back to the Menu keeps the same single AudioMenu source instead of adding a
		// second one. Starting a level stops it.
		Assert.Equal(1, Quantos("AudioMenu"));
		Assert.Same(musica, Comp<AudioSource>("AudioMenu"));
		Cmd("click btnPlay", "press btnVoltar.OnJogar", "wait 0.1");
		Assert.False(musica.isPlaying);
	}

	[Fact]
	public void O_som_liga_e_desliga_com_os_icones_e_a_musica()
	{
		Menu();
		Cmd("press botoesMenu.som", "wait 0.1");
		// Each press flips audioOn, swaps which icon is visible, and stops or restarts the menu
		// music.
		Assert.False(VariaveisGlobais.audioOn);
		Assert.Equal((0f, 1f), (Comp<Image>("somOn").color.a, Comp<Image>("somOff").color.a));
		Assert.False(Toca("AudioMenu"));
		Cmd("press botoesMenu.som", "wait 0.1");
		Assert.Equal((1f, 0f), (Comp<Image>("somOn").color.a, Comp<Image>("somOff").color.a));
		Assert.True(Toca("AudioMenu"));
	}

	[Fact]
	public void Com_o_som_desligado_o_Menu_mostra_o_icone_e_nada_toca()
	{
		Menu();
		// With sound off, btnVoltar's tocar stays silent and the Menu keeps the off icon. In the
		// level, shots still fire but make no sound.
		Cmd("press botoesMenu.som", "press botoesMenu.ranking", "wait 0.1", "press AudioPlay.tocar");
		Assert.False(Toca("btnVoltar"));
		Cmd("press btnVoltar.OnClick", "wait 0.1");
		Assert.Equal((0f, 1f), (Comp<Image>("somOn").color.a, Comp<Image>("somOff").color.a));
		Cmd("press botoesMenu.play", "click passaro2", "press btnVoltar.OnJogar", "wait 0.1", "hold z 0.5");
		Assert.NotNull(Obj("Tiro"));
		Assert.False(Toca("atirador"));
		Assert.False(Toca("passaro"));
		Assert.False(Toca("somClique"));
	}

	[Fact]
	public void Os_botoes_do_Menu_levam_as_suas_cenas()
	{
		Menu();
		Assert.Contains("scene Ranking", Cmd("press botoesMenu.ranking"));
		Cmd("press btnVoltar.OnClick");
		Assert.Contains("scene Help", Cmd("press botoesMenu.abrirHelp"));
		Cmd("press btnVoltar.OnClick");
		// The store button prints an open command instead of loading a scene.
		Assert.StartsWith("open https://play.google.com/store/apps/developer?id=", Cmd("press botoesMenu.abrirPlayStore"));
		Assert.Contains("scene SelectNave", Cmd("press botoesMenu.play"));
		Assert.True(Toca("somClique"));
		Cmd("press btnVoltar.OnClick");
		Assert.Contains("scene SelectNave", Cmd("click btnPlay"));
		// Pressing 'back' on the Menu sets Engine.quit.
		Cmd("press btnVoltar.OnClick", "back");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void O_Ranking_mostra_os_lugares_salvos_e_esconde_os_vazios()
	{
		// Bird 6 shows the 'black' icon and bird 2 'red'. Places with no saved score get alpha 0
		// on both text and icon.
		Menu("score1=300", "birdScore1=6", "score2=120", "birdScore2=2");
		Cmd("press botoesMenu.ranking", "wait 0.1");
		Assert.Equal(("300", 1f), (Comp<Text>("score1").text, Comp<Text>("score1").color.a));
		Assert.Equal("black", Comp<Image>("icone1").sprite.name);
		Assert.Equal("red", Comp<Image>("icone2").sprite.name);
		for (int n = 3; n <= 5; n++)
		{
			Assert.Equal(0f, Comp<Text>("score" + n).color.a);
			Assert.Equal(0f, Comp<Image>("icone" + n).color.a);
		}
	}

	[Fact]
	public void Cada_passaro_tem_a_sua_cor_no_Ranking()
	{
		Menu("birdScore1=1", "birdScore2=2", "birdScore3=3", "birdScore4=4", "birdScore5=5");
		Cmd("press botoesMenu.ranking", "wait 0.1");
		Assert.Equal(new[] { "blue", "red", "purple", "brown", "green" }, new[] { 1, 2, 3, 4, 5 }.Select(n => Comp<Image>("icone" + n).sprite.name));
	}

	[Fact]
	public void apagarTodos_limpa_o_Ranking_e_zerar_trava_os_passaros()
	{
		Menu("score1=300", "birdScore1=6", "bird3=1", "bird6=1");
		// apagarTodos leaves the Ranking empty once revisited. zerar followed by a relaunch locks
		// birds 3 and 6 again, so clicking bird 3 leaves the choice at 1.
		Cmd("press botoesMenu.ranking", "wait 0.1", "press ScoreManager.apagarTodos", "press btnVoltar.OnClick", "press botoesMenu.ranking", "wait 0.1");
		Assert.Equal(0f, Comp<Text>("score1").color.a);
		Cmd("press btnVoltar.OnClick", "press botoesMenu.play", "wait 0.1", "press DinheiroEBirds.zerar");
		Relancar();
		Program.Iniciar();
		Cmd("wait 1.4", "press botoesMenu.play", "wait 0.1", "click passaro3");
		Assert.NotNull(Obj("capa3"));
		Assert.NotNull(Obj("capa6"));
		Assert.Equal(1, select_nave.playerS);
	}
}
