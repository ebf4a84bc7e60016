/*
 * Scripted runs of the bird-selection scene that check choosing, locked and unlocked birds,
 * loading the chosen bird's level, and buying a bird. Each test starts at the Menu with its own
 * PlayerPrefs. The purchase test relaunches with that file kept, to check that the purchase was
 * saved.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Jogo;

// The bird choice, the play buttons and the shop.
public class SelecaoTests
{
	[Fact]
	public void Um_clique_escolhe_o_passaro_e_btnVoltar_volta_ao_Menu()
	{
		Menu();
		Cmd("click btnPlay", "click passaro2", "wait 0.5");
		Assert.Equal(2, select_nave.playerS);
		Assert.True(Toca("passaro2"));
		Assert.True(Comp<Animation>("passaro2").isPlaying);
		Assert.False(Comp<Animation>("passaro1").isPlaying);
		// The chosen bird turns and animates, and it is the only one with a visible panel.
		Assert.NotEqual(0, Obj("passaro2").transform.rotation.y);
		Assert.NotNull(Obj("painel2"));
		Assert.Equal(1, new[] { 1, 2, 3, 4, 5, 6 }.Count(n => Obj("painel" + n) != null));
		Cmd("click passaro1", "wait 0.02");
		// Choosing another bird returns passaro2 to the identity rotation within 0.02 s.
		Assert.Equal(1f, Obj("passaro2").transform.rotation.w, 4);
		Assert.Contains("scene Menu", Cmd("press btnVoltar.OnClick"));
	}

	[Fact]
	public void Um_passaro_travado_nao_muda_nada_e_um_aberto_e_escolhido()
	{
		Menu("bird4=1");
		// Clicking locked bird 3 keeps bird 2 chosen and silent. Bird 4, unlocked in prefs, can be
		// chosen.
		Cmd("click btnPlay", "click passaro2", "wait 0.1", "click passaro3", "wait 0.1");
		Assert.Equal(2, select_nave.playerS);
		Assert.False(Toca("passaro3"));
		Assert.NotNull(Obj("painel2"));
		Cmd("click passaro4", "wait 0.1");
		Assert.Equal(4, select_nave.playerS);
		Assert.NotNull(Obj("painel4"));
	}

	[Fact]
	public void EventoPlay_carrega_o_level_do_passaro_escolhido()
	{
		Menu("bird6=1");
		Cmd("click btnPlay", "click passaro6");
		// The level loaded is 'level' plus the chosen bird's number.
		Assert.Contains("scene level6", Cmd("click EventoPlay"));
		Cmd("wait 0.02");
		Assert.NotNull(Obj("modelo6"));
	}

	[Fact]
	public void Comprar_um_passaro_abre_o_e_fica_salvo()
	{
		Menu("dinheiro=600");
		// 600 coins leave 100 after buying bird 3, so bird 3 costs 500. The relaunch shows the
		// coins and the unlock were saved.
		Cmd("click btnPlay", "wait 0.1", "click comprar3", "wait 0.1");
		Assert.True(Toca("somCompra"));
		Assert.Null(Obj("capa3"));
		Assert.Null(Obj("comprar3"));
		Assert.NotNull(Obj("open3"));
		Assert.Equal("100", Comp<Text>("dinheiro").text);
		Relancar();
		Program.Iniciar();
		Cmd("wait 1.4", "click btnPlay", "wait 0.1");
		Assert.Equal("100", Comp<Text>("dinheiro").text);
		Assert.NotNull(Obj("open3"));
		Assert.Null(Obj("open4"));
	}

	[Fact]
	public void Sem_moedas_bastantes_a_compra_da_erro_e_nada_muda()
	{
		Menu("dinheiro=2499");
		// 2499 coins are too few for bird 4: the error sound plays and nothing is spent or saved.
		Cmd("click btnPlay", "wait 0.1", "click comprar4", "wait 0.1");
		Assert.True(Toca("somErro"));
		Assert.False(Toca("somCompra"));
		Assert.NotNull(Obj("capa4"));
		Assert.Equal("2499", Comp<Text>("dinheiro").text);
		Assert.Equal(0, PlayerPrefs.GetInt("bird4"));
	}
}
