/*
 * Scripted runs of a level that check bird movement and its limits, stamina spending and refill,
 * weapon upgrades, meteor hits and scores, lives and pills, difficulty per level, pause, and model
 * motion. Most tests call Calmo right after Level, so only the meteors a test places itself are in
 * play. Meteors and pills are placed by copying the prefabs that the scene's generators hold, and
 * hits are forced by moving objects onto the bird or by dropping a shot on a target.
 */
using System;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.UI;
using Xunit;
using static Jogo;

// The level: moving, firing, the meteors, difficulty, pills, lives, pause and motion.
public class LevelTests
{
	static Transform Passaro => Obj("passaro").transform;

	// No meteor comes from the generators.
	static void Calmo()
	{
		// Each generator component is found by its type name, which equals its object's name. Its
		// public tempo field is set by reflection to 1000, far beyond any wait in these tests.
		foreach (var nome in new[] { "GeradorMeteoroBomba", "GeradorMeteoroEspinho", "GeradorMeteoroMaster" })
			Obj(nome).GetComponent(nome).GetType().GetField("tempo").SetValue(Obj(nome).GetComponent(nome), 1000f);
	}

	// A copy of a prefab of the scene, placed in the field once its Start has run far away.
	static GameObject Novo(Transform prefab, float x, float z)
	{
		// y stays at -18.9, the height used for every placed object here. One 0.02 s step runs
		// Start before the move.
		var o = ((Transform)Object.Instantiate(prefab, new Vector3(x, -18.9f, -40), Quaternion.identity)).gameObject;
		Cmd("wait 0.02");
		o.transform.position = new Vector3(x, -18.9f, z);
		return o;
	}

	static GameObject Novo(string meteoro, float x, float z)
	{
		// The prefab field is 'm' plus the type name without its first letter; 'MeteoroBomba'
		// gives the field 'meteoroBomba'.
		var gerador = Obj("Gerador" + meteoro).GetComponent("Gerador" + meteoro);
		return Novo((Transform)gerador.GetType().GetField("m" + meteoro.Substring(1)).GetValue(gerador), x, z);
	}

	// A shot where the object is.
	static void Atira(GameObject alvo)
	{
		// The atirador's own shot prefab is dropped on the target, so the hit happens on the next
		// 0.02 s step without any aiming.
		Object.Instantiate(Comp<atirador>("atirador").tiro, alvo.transform.position, Quaternion.identity);
		Cmd("wait 0.02");
	}

	/// <summary>
	/// Each shot's x offset from the bird, sorted, so volleys compare regardless of spawn order.
	/// </summary>
	static float[] Tiros => Engine.objects.Where(o => o.name == "Tiro").Select(o => o.transform.position.x - Passaro.position.x).OrderBy(x => x).ToArray();

	[Fact]
	public void As_teclas_e_os_botoes_movem_o_passaro_entre_os_limites()
	{
		Level();
		// Left moves toward +x: 0.2 s ends at x 4.9 to 5.3. Holding 2 s in each direction shows
		// the limits near -11 and +12.
		Cmd("hold left 0.2");
		Assert.InRange(Passaro.position.x, 4.9f, 5.3f);
		Cmd("touch right 0.4");
		Assert.InRange(Passaro.position.x, -6f, -5f);
		// A touched button lights to alpha 1, then fades to 0.2 once released.
		Assert.Equal(1f, Comp<Renderer>("buttonRight").material.color.a);
		Cmd("wait 0.1");
		Assert.Equal(0.2f, Comp<Renderer>("buttonRight").material.color.a);
		Cmd("hold right 2");
		Assert.InRange(Passaro.position.x, -11.2f, -10.62f);
		Cmd("touch left 2");
		Assert.InRange(Passaro.position.x, 11.7f, 12.3f);
	}

	[Fact]
	public void Cada_rajada_gasta_uma_barra_e_uma_volta_a_cada_meio_segundo()
	{
		Level();
		Calmo();
		// A large tempo holds off the refill, so the counts come from firing only: one shot takes
		// 10 to 9, and 0.5 s of touch fire ends with 4 shots and 6 left.
		OrganizarStamina.tempo = 100;
		Cmd("hold z 0.02");
		Assert.Equal(new[] { 0f }, Tiros);
		Assert.Equal(9, OrganizarStamina.quantidadeTiros);
		Cmd("touch fire 0.5");
		Assert.Equal(4, Tiros.Length);
		Assert.Equal(6, OrganizarStamina.quantidadeTiros);
		// A tempo near zero triggers the refill on the next step: 6 becomes 7, shown as bars 1 to
		// 7 at alpha 1 and 8 to 10 at 0.5. Another 0.5 s gives 8.
		OrganizarStamina.tempo = 0.01f;
		Cmd("wait 0.02");
		Assert.Equal(new[] { 1f, 1f, 1f, 1f, 1f, 1f, 1f, 0.5f, 0.5f, 0.5f }, Enumerable.Range(1, 10).Select(n => Comp<Image>("barra" + n).color.a));
		Cmd("wait 0.5");
		Assert.Equal(8, OrganizarStamina.quantidadeTiros);
	}

	[Fact]
	public void Sem_stamina_nada_dispara()
	{
		Level();
		Calmo();
		// With zero stamina, even 0.3 s of holding fire makes no shot.
		OrganizarStamina.quantidadeTiros = 0;
		Cmd("hold z 0.3");
		Assert.Empty(Tiros);
	}

	[Fact]
	public void Os_pontos_sobem_a_arma_com_o_extreme_no_nivel_3()
	{
		Level();
		Calmo();
		// The 0.2 s wait lets the upgrade apply. 25 points give two shots at ±1.2; 50 give five,
		// with the outer offsets doubled, and show 'extreme'.
		Controle.pontos = 25;
		Cmd("wait 0.2", "hold z 0.02");
		Assert.Equal(new[] { -1.2f, 1.2f }, Tiros.Select(x => MathF.Round(x, 1)));
		Assert.Null(Obj("extreme"));
		Controle.pontos = 50;
		Cmd("wait 0.2", "hold z 0.02");
		Assert.Equal(new[] { -1.2f, -1.2f, 0f, 1.2f, 1.2f }, Tiros.Select(x => MathF.Round(x, 1)));
		Assert.NotNull(Obj("extreme"));
	}

	[Fact]
	public void Um_golpe_volta_a_arma_ao_nivel_1_e_move_os_limiares()
	{
		Level();
		Calmo();
		Controle.pontos = 120;
		Cmd("wait 0.1");
		Assert.Equal(3, upgrade_control.level);
		// Putting the meteor on the bird counts as a hit. The weapon drops to level 1, the
		// thresholds move to 145 and 170 (above the 120 points held), and 3 lives remain.
		Obj("Meteoro").transform.position = Passaro.position;
		Cmd("wait 0.1");
		Assert.Equal((1, 145, 170, 3), (upgrade_control.level, upgrade_control.passarLevel2, upgrade_control.passarLevel3, Controle.vida));
	}

	[Fact]
	public void Um_meteoro_atingido_da_5_pontos_e_volta_do_outro_lado()
	{
		Level();
		Calmo();
		var meteoro = Obj("Meteoro");
		// At the bird's x and z 2, a shot fired at once reaches the meteor within 0.2 s.
		meteoro.transform.position = new Vector3(Passaro.position.x, -18.9f, 2);
		Cmd("hold z 0.02", "wait 0.2");
		Assert.Equal(5, Controle.pontos);
		// A hit meteor is not removed: it goes back to z -49 to -25. The 'ponto' marker drifts to
		// lower z, fades, and is gone by about 2.3 s.
		Assert.InRange(meteoro.transform.position.z, -49f, -25f);
		Assert.True(Toca("Meteoro"));
		var ponto = Obj("ponto");
		var z = ponto.transform.position.z;
		Cmd("wait 1.5");
		Assert.True(ponto.transform.position.z < z);
		Assert.True(Comp<Renderer>("ponto").material.color.a < 1);
		Cmd("wait 0.8");
		Assert.Null(Obj("ponto"));
	}

	[Theory]
	[InlineData("MeteoroMaster", 4, 10, "somMaster")]
	[InlineData("MeteoroBomba", 3, 20, "somBomba")]
	[InlineData("MeteoroEspinho", 5, 30, "somEspinho")]
	public void Cada_meteoro_tem_os_seus_tiros_e_pontos(string tipo, int tiros, int pontos, string som)
	{
		Level();
		Calmo();
		var meteoro = Novo(tipo, 8, -20);
		// One shot fewer than the count leaves the meteor alive and playing its hit sound. The
		// last shot removes it, scores, and its death sound plays a step later.
		for (int i = 1; i < tiros; i++) Atira(meteoro);
		Assert.True(meteoro.activeInHierarchy);
		Assert.True(Toca(tipo));
		Atira(meteoro);
		Assert.False(meteoro.activeInHierarchy);
		Assert.Equal(pontos, Controle.pontos);
		Cmd("wait 0.02");
		Assert.True(Toca(som));
	}

	[Theory]
	[InlineData("MeteoroMaster")]
	[InlineData("MeteoroBomba")]
	[InlineData("MeteoroEspinho")]
	public void Cada_meteoro_que_toca_o_passaro_custa_uma_vida(string tipo)
	{
		Level();
		Calmo();
		// A meteor placed on the bird costs one life, vanishes, and scores nothing.
		var meteoro = Novo(tipo, Passaro.position.x, Passaro.position.z);
		Cmd("wait 0.02");
		Assert.Equal(3, Controle.vida);
		Assert.False(meteoro.activeInHierarchy);
		Assert.Equal(0, Controle.pontos);
	}

	[Fact]
	public void O_meteoro_espinhoso_solta_tres_espinhos_que_custam_vida()
	{
		Level();
		Calmo();
		// Five shots kill it at the bird's x and z -2. It leaves three spikes, and after 1 s the
		// lives stand at 3.
		var meteoro = Novo("MeteoroEspinho", Passaro.position.x, -2);
		for (int i = 0; i < 5; i++) Atira(meteoro);
		Assert.Equal(3, Quantos("Espinho"));
		Cmd("wait 1");
		Assert.Equal(3, Controle.vida);
	}

	[Fact]
	public void Uma_bomba_que_passa_de_z_10_3_explode_e_a_morte_toca_a_bomba_no_fim()
	{
		Level();
		Calmo();
		// With one life, a bomb at z 9.9 passes 10.3 within 0.2 s and ends the game.
		// morreuPelaBomba is what makes somBomba play there.
		Controle.vida = 1;
		var bomba = Novo("MeteoroBomba", -11, 9.9f);
		Assert.Contains("scene GameOver", Cmd("wait 0.2"));
		Assert.True(MeteoroBomba_control.morreuPelaBomba);
		Assert.False(bomba.activeInHierarchy);
		Assert.True(Toca("somBomba"));
	}

	[Theory]
	[InlineData(29, 1)]
	[InlineData(30, 2)]
	[InlineData(170, 3)]
	[InlineData(1600, 9)]
	public void O_nivel_segue_os_pontos(int pontos, int nivel)
	{
		Level();
		Calmo();
		// The 29 and 30 cases show that level 2 starts at exactly 30 points.
		Controle.pontos = pontos;
		Cmd("wait 0.1");
		Assert.Equal(nivel, levelGeral.level);
	}

	[Fact]
	public void A_dificuldade_segue_o_nivel()
	{
		Level();
		Calmo();
		Controle.pontos = 250;
		Cmd("wait 0.1");
		// A tiny tempo makes the bomb generator fire and reset. At 250 points (level 4) it resets
		// to 4.8, with meteor speed 15, bomb speed 11, scroll -0.09 and three plain meteors.
		Comp<GeradorMeteoroBomba>("GeradorMeteoroBomba").tempo = 0.01f;
		Cmd("wait 0.02");
		Assert.Equal(4.8f, Comp<GeradorMeteoroBomba>("GeradorMeteoroBomba").tempo);
		Cmd("wait 0.02");
		Assert.Equal(4, levelGeral.level);
		Assert.Equal(15, Meteoro_control.vel);
		Assert.Equal(11, Comp<MeteoroBomba_control>("MeteoroBomba").vel);
		Assert.Equal(-0.09f, Comp<ScrollBackground>("fundo").vel);
		Assert.Equal(3, Quantos("Meteoro"));
	}

	[Fact]
	public void As_pilulas_aparecem_e_dao_vida_stamina_e_moedas()
	{
		Level();
		Calmo();
		// The meteor is disabled and the bird raised to y 100, so nothing hits it while 12.1 s of
		// fire drain stamina; with 2 lives the life pill appears.
		Obj("Meteoro").SetActive(false);
		Controle.vida = 2;
		Passaro.position = new Vector3(0, 100, 8); // out of the pills' way
		Cmd("hold z 12.1");
		Assert.True(Toca("somPilulaVida"));
		// Moving each pill onto the bird collects it: 3 lives, 10 stamina, 1 coin. The coin is
		// parked at x 40 and is gone 2 s later.
		foreach (var pilula in new[] { "Vida", "Stamina", "Moeda" }) Obj(pilula).transform.position = Passaro.position;
		Cmd("wait 0.04");
		Assert.Equal((3, 10, 1), (Controle.vida, OrganizarStamina.quantidadeTiros, gameOver_GUI.moedas));
		Assert.Null(Obj("Vida"));
		Assert.Equal(40, Obj("Moeda").transform.position.x);
		Cmd("wait 2");
		Assert.Null(Obj("Moeda"));
	}

	[Fact]
	public void Sem_falta_de_vida_ou_de_tiros_nao_vem_pilula()
	{
		Level();
		Calmo();
		Obj("Meteoro").SetActive(false);
		Controle.vida = 3;
		// With full lives and no stamina spent, 10.2 s bring neither a life pill nor a stamina
		// pill.
		Cmd("wait 10.2");
		Assert.Null(Obj("Vida"));
		Assert.Null(Obj("Stamina"));
	}

	[Fact]
	public void As_vidas_nao_passam_de_4()
	{
		Level();
		Calmo();
		// A life pill taken at the start leaves lives at 4, the cap.
		Novo(Comp<GeradorDePilulas>("GeradorDePilulas").pilulaVida, Passaro.position.x, Passaro.position.z);
		Cmd("wait 0.02");
		Assert.Equal(4, Controle.vida);
	}

	[Fact]
	public void Os_coracoes_apagam_e_a_ultima_vida_leva_ao_GameOver()
	{
		Level();
		Calmo();
		Controle.pontos = 40;
		var alfas = new float[3][];
		// Each of three hits dims one more heart to alpha 0.24, from the right. The fourth hit
		// brings GameOver, with the 40 points as pontoFinal.
		for (int golpe = 0; golpe < 3; golpe++)
		{
			Obj("Meteoro").transform.position = Passaro.position;
			Cmd("wait 0.04");
			alfas[golpe] = Enumerable.Range(1, 3).Select(n => Comp<Image>("coracao" + n).color.a).ToArray();
		}
		Assert.Equal(new[] { 1f, 1f, 0.24f }, alfas[0]);
		Assert.Equal(new[] { 1f, 0.24f, 0.24f }, alfas[1]);
		Assert.Equal(new[] { 0.24f, 0.24f, 0.24f }, alfas[2]);
		Obj("Meteoro").transform.position = Passaro.position;
		Assert.Contains("scene GameOver", Cmd("wait 0.04"));
		Assert.Equal(40, gameOver_GUI.pontoFinal);
	}

	[Fact]
	public void A_pausa_para_o_tempo_e_a_musica_e_volta()
	{
		Level();
		var meteoro = Obj("Meteoro").transform;
		// Pause freezes meteor motion for 1 s, shows 'pause', swaps the button sprite to 'play'
		// and stops the bird sound. Pressing again undoes each of these.
		Cmd("press pausar.pausarJogo");
		var z = meteoro.position.z;
		Cmd("wait 1");
		Assert.Equal(z, meteoro.position.z);
		Assert.NotNull(Obj("pause"));
		Assert.Equal("play", Comp<Image>("btnPause").sprite.name);
		Assert.False(Toca("passaro"));
		Cmd("press pausar.pausarJogo", "wait 0.1");
		Assert.True(meteoro.position.z > z);
		Assert.Null(Obj("pause"));
		Assert.Equal("pause", Comp<Image>("btnPause").sprite.name);
		Assert.True(Toca("passaro"));
	}

	[Fact]
	public void Os_modelos_giram_e_o_fundo_rola()
	{
		Level();
		Calmo();
		// Copies are placed at x 30, z -40, away from the bird. With the objects already in the
		// scene there are seven 'modelo' objects, and each must have turned from the identity
		// rotation after 0.1 s.
		foreach (var tipo in new[] { "MeteoroMaster", "MeteoroBomba", "MeteoroEspinho" }) Novo(tipo, 30, -40);
		var pilulas = Comp<GeradorDePilulas>("GeradorDePilulas");
		foreach (var pilula in new[] { pilulas.pilulaVida, pilulas.pilulaStamina, pilulas.pilulaMoney }) Novo(pilula, 30, -40);
		Cmd("wait 0.1");
		var modelos = Engine.objects.Where(o => o.name == "modelo").ToList();
		Assert.Equal(7, modelos.Count);
		Assert.All(modelos, m => Assert.NotEqual(1f, MathF.Abs(m.transform.rotation.w)));
		Assert.True(Comp<Renderer>("fundo").material.mainTextureOffset.y < 0);
	}
}
