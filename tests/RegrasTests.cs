/*
 * Calls the static ranking, money, bird and stamina members directly, with no scene, after Limpo
 * gives fresh statics and an empty PlayerPrefs file. Tabela fills the saved ranking, and
 * atualizarTodos copies it into the ScoreManager statics before they are read.
 */
using UnityEngine;
using Xunit;

// The rules that need no scene: the saved ranking, coins and birds, and the stamina count.
public class RegrasTests
{
	static void Tabela(params int[] scores)
	{
		for (int i = 0; i < scores.Length; i++)
		{
			// Place i+1 gets bird i+1, so the bird numbers show where each entry moved.
			PlayerPrefs.SetInt("score" + (i + 1), scores[i]);
			PlayerPrefs.SetInt("birdScore" + (i + 1), i + 1);
		}
		ScoreManager.atualizarTodos();
	}

	[Fact]
	public void Um_novo_primeiro_lugar_empurra_os_outros_e_o_quinto_sai()
	{
		Jogo.Limpo();
		Tabela(500, 400, 300, 200, 100);
		// 600 returns place 1. Every entry moves down one, and the old fifth (100, bird 5) drops
		// out.
		Assert.Equal(1, ScoreManager.setScoreIfPassed(600, 6));
		ScoreManager.atualizarTodos();
		Assert.Equal(new[] { 600, 500, 400, 300, 200 }, new[] { ScoreManager.score1, ScoreManager.score2, ScoreManager.score3, ScoreManager.score4, ScoreManager.score5 });
		Assert.Equal(new[] { 6, 1, 2, 3, 4 }, new[] { ScoreManager.birdScore1, ScoreManager.birdScore2, ScoreManager.birdScore3, ScoreManager.birdScore4, ScoreManager.birdScore5 });
	}

	[Fact]
	public void Um_empate_fica_abaixo_do_seu_igual()
	{
		Jogo.Limpo();
		Tabela(300, 200);
		// A tie with 300 returns 2: the new entry goes below the equal one and pushes 200 to
		// third.
		Assert.Equal(2, ScoreManager.setScoreIfPassed(300, 6));
		ScoreManager.atualizarTodos();
		Assert.Equal((300, 6, 200, 2), (ScoreManager.score2, ScoreManager.birdScore2, ScoreManager.score3, ScoreManager.birdScore3));
	}

	[Fact]
	public void Zero_fica_abaixo_dos_cinco_e_apagarTodos_limpa_a_tabela()
	{
		Jogo.Limpo();
		Tabela(500, 400, 300, 200, 100);
		// A return of 0 means no place, and score5 keeps 100.
		Assert.Equal(0, ScoreManager.setScoreIfPassed(0, 6));
		Assert.Equal(100, PlayerPrefs.GetInt("score5"));
		ScoreManager.apagarTodos();
		ScoreManager.atualizarTodos();
		Assert.Equal((0, 0, 0, 0), (ScoreManager.score1, ScoreManager.score5, ScoreManager.birdScore1, ScoreManager.birdScore5));
	}

	[Fact]
	public void Dinheiro_e_passaros_ficam_salvos_e_zerar_trava_so_o_salvo()
	{
		Jogo.Limpo("dinheiro=800");
		DinheiroEBirds.getDinheiro();
		// setDinheiro adds a signed amount: 800 + (-500) = 300, saved.
		DinheiroEBirds.setDinheiro(-500);
		Assert.Equal(300, PlayerPrefs.GetInt("dinheiro"));
		// Bird 4 unlocks, while setPassaro(7) changes none of bird3 to bird6.
		DinheiroEBirds.setPassaro(4);
		DinheiroEBirds.setPassaro(7);
		Assert.Equal((0, 1, 0, 0), (DinheiroEBirds.bird3, DinheiroEBirds.bird4, DinheiroEBirds.bird5, DinheiroEBirds.bird6));
		DinheiroEBirds.zerar();
		Assert.Equal(0, PlayerPrefs.GetInt("bird4"));
		// zerar clears the saved flag, but the static keeps 1 until the next load.
		Assert.Equal(1, DinheiroEBirds.bird4);
	}

	[Fact]
	public void A_stamina_fica_entre_0_e_10()
	{
		Jogo.Limpo();
		// Eleven decrements from 10 stop at 0. Eleven increments, made through an instance, stop
		// at 10, and the bar flags follow.
		for (int i = 0; i < 11; i++) OrganizarStamina.abaixarStamina();
		Assert.Equal(0, OrganizarStamina.quantidadeTiros);
		Assert.False(OrganizarStamina.ativoBarra1);
		var stamina = new OrganizarStamina();
		stamina.aumentarStamina();
		Assert.True(OrganizarStamina.ativoBarra1);
		for (int i = 0; i < 10; i++) stamina.aumentarStamina();
		Assert.Equal(10, OrganizarStamina.quantidadeTiros);
		Assert.True(OrganizarStamina.ativoBarra10);
	}
}
