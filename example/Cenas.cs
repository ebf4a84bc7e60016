// The game's scenes, as the start builds them: each holds the objects that its scripts need, with
// their public fields wired as a scene would. Art is a blank named placeholder.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Cenas
{
	const float campo = -18.9f; // the height of the field that the bird and the meteors fly in
	const float longe = -45;    // where the meteors and pills come from

	/// <summary>
	/// Engine.loader is set to this method, and Engine.Step calls it only after removing every
	/// object whose root isn't kept, so each scene is built on an emptied list. Any name not
	/// matched below falls to CenaLevel, so a misspelt name builds a level. Every field set here is
	/// in place before the next Engine.Step sends Start to the new behaviours.
	/// </summary>
	public static void Carregar(string nome)
	{
		Console.WriteLine("scene " + nome);
		switch (nome)
		{
			case "Splash": Obj("Splash").AddComponent<Splash>(); break;
			case "Menu": CenaMenu(); break;
			case "SelectNave": CenaSelectNave(); break;
			case "GameOver": CenaGameOver(); break;
			case "Ranking": CenaRanking(); break;
			case "Help": Voltar(); Obj("MostrarAdMobTop").AddComponent<MostrarAdMobTop>(); break;
			default: CenaLevel(); break; // level1 to level6
		}
	}

	static void CenaMenu()
	{
		var musica = Obj("AudioMenu");
		var audioMenu = musica.AddComponent<AudioMenu>();
		audioMenu.audioAux = musica.AddComponent<AudioSource>();
		audioMenu.audioAux.Play(); // plays on awake
		var botoes = Obj("botoesMenu").AddComponent<botoesMenu>();
		botoes.audioAuxPlay = Som("somClique");
		botoes.imgSomOn = Imagem("somOn");
		botoes.imgSomOff = Imagem("somOff");
		// Colisor returns the collider, so .gameObject reaches the same object for the script. The
		// radius of 2 is what Physics.Raycast measures a tap against.
		Colisor(Obj("btnPlay"), 2).gameObject.AddComponent<btnPlay>();
		Obj("Menu").AddComponent<Menu>();
		Obj("VariaveisGlobais").AddComponent<VariaveisGlobais>();
		var admob = Obj("AdMobMenu");
		// RequestBannerTop reads the id when it builds the BannerView, so it must be set before
		// that call.
		admob.AddComponent<AdMobMenu>().adUnitId = "menu-top";
		// Aux gets the transform of the object holding the AdMobMenu, not the component itself.
		Obj("MostrarAdMobMenu").AddComponent<MostrarAdMobMenu>().Aux = admob.transform;
		Obj("EsconderAdMobBot").AddComponent<EsconderAdMobBot>();
		// The generator sits at the field's height and the far z. It gets a MeteoroMaster prefab
		// with its own pair of effects.
		Obj("GeradorMeteoro", 0, campo, longe).AddComponent<GeradorMeteoro>().meteoro = MeteoroMaster();
	}

	/// <summary>
	/// Six birds are laid out in a row. Birds 1 and 2 get no cover or buy button, while birds 3 to
	/// 6 each also get a cover, an "open" label and a buy button.
	/// </summary>
	static void CenaSelectNave()
	{
		var dinheiro = Obj("DinheiroEBirds").AddComponent<DinheiroEBirds>();
		dinheiro.txtDinheiro = Texto("dinheiro");
		var rot = Obj("nave_rot").AddComponent<nave_rot>();
		var somCompra = Som("somCompra");
		var somErro = Som("somErro");
		for (int n = 1; n <= 6; n++)
		{
			// This spaces the birds 4 apart around 0: n = 1 gives -10, n = 3 gives -2 and n = 6
			// gives 10.
			float x = 4 * n - 14;
			var passaro = Obj("passaro" + n, x);
			Colisor(passaro, 1.5f);
			var select = passaro.AddComponent<select_nave>();
			// Set writes public fields by name, so player1 to player6 must each exist as a public
			// field of select_nave.
			Set(select, "player" + n, true);
			select.audioSelect = passaro.AddComponent<AudioSource>();
			passaro.AddComponent<Animation>();
			// The first panel goes in the field obj and the rest in obj2 to obj6. Each bird's
			// transform is stored twice, under nave and under passaro.
			Set(rot, n == 1 ? "obj" : "obj" + n, Obj("painel" + n).transform);
			Set(rot, "nave" + n, passaro.transform);
			Set(rot, "passaro" + n, passaro.transform);
			if (n < 3) continue;
			// The cover sits at z -1 over its bird, and the buy button sits 5 below it.
			Set(dinheiro, "tamparBird" + n, Obj("capa" + n, x, 0, -1).transform);
			Set(dinheiro, "txtOpen" + n, Texto("open" + n, "open").transform);
			var botao = Obj("comprar" + n, x, -5);
			Colisor(botao, 1.5f);
			var comprar = botao.AddComponent<Comprar>();
			Set(comprar, "isBuyBird" + n, true);
			// All four buy buttons share one purchase sound and one error sound.
			comprar.audioComprar = somCompra;
			comprar.audioErroCompra = somErro;
			Set(dinheiro, "btnComprar" + n, botao.transform);
		}
		Voltar();
		// The play button sits below the row of birds, at y -10.
		Colisor(Obj("EventoPlay", 0, -10), 2).gameObject.AddComponent<EventoPlay>();
		Obj("audiosSelecao").AddComponent<audiosSelecao>().audioSelect = Som("somSelecao");
		Obj("girarNave").AddComponent<girarNave>();
		Obj("MostrarAdMobTop").AddComponent<MostrarAdMobTop>();
	}

	/// <summary>
	/// The effects are built first because each meteor takes ponto and explosao as fields.
	/// Engine.Prefab takes the shot out of the live list, so it is never updated or hit itself and
	/// serves only to be copied.
	/// </summary>
	static void CenaLevel()
	{
		var ponto = Efeito("ponto");
		var explosao = Efeito("explosao");
		var perdaCoracao = Efeito("perdaCoracao");
		var tiro = Obj("Tiro", tag: "Tiro");
		Colisor(tiro, 0.3f);
		tiro.AddComponent<tiro>();
		Engine.Prefab(tiro);

		// The bird starts at the field's height and z 8, tagged Player. nave_escolhida is placed
		// at the same spot.
		var passaro = Obj("passaro", 0, campo, 8, tag: "Player");
		Colisor(passaro, 1.5f);
		passaro.AddComponent<AudioSource>(); // the level music
		var controle = passaro.AddComponent<Controle>();
		controle.textScore = Texto("score");
		// extreme and the gun holder are children of the bird, so their positions follow it.
		controle.extreme = Obj("extreme", pai: passaro.transform).transform;
		var efeitos = passaro.AddComponent<EfeitosColisaoBird>();
		efeitos.exp = explosao;
		efeitos.expPontuacaoPerdaCoracao = perdaCoracao;
		efeitos.somDanoBird = Som("somDano");
		efeitos.somStamina = Som("somStamina");
		efeitos.somVida = Som("somVida");
		var pausa = passaro.AddComponent<pausar>();
		pausa.txtPause = Texto("pause", "PAUSE");
		pausa.spritePlay = new Sprite { name = "play" };
		pausa.spritePause = new Sprite { name = "pause" };
		pausa.imgPausePlay = Imagem("btnPause");
		// The button starts on the pause sprite.
		pausa.imgPausePlay.sprite = pausa.spritePause;
		var armas = Obj("atirador", pai: passaro.transform);
		armas.AddComponent<AudioSource>(); // the shot
		var atira = armas.AddComponent<atirador>();
		atira.tiro = tiro.transform;
		// Gun 1 sits at the bird's centre, and all three go at z -1 into atirador1 to atirador3.
		for (int n = 1; n <= 3; n++)
		{
			// Guns 2 and 3 at the sides, all turned so that their y, along which the shots fly, is -z.
			var arma = Obj("arma" + n, new[] { 0, 1.2f, -1.2f }[n - 1], 0, -1, passaro.transform);
			arma.transform.localRotation = Quaternion.Euler(-90, 0, 0);
			Set(atira, "atirador" + n, arma.transform);
		}

		Obj("levelGeral").AddComponent<levelGeral>();
		Obj("upgrade_control").AddComponent<upgrade_control>();
		var stamina = Obj("OrganizarStamina").AddComponent<OrganizarStamina>();
		// Ten bars fill barraStamina1 to barraStamina10 and three hearts fill coracao1 to
		// coracao3. Each of these names must be a public field.
		for (int n = 1; n <= 10; n++) Set(stamina, "barraStamina" + n, Imagem("barra" + n));
		var coracoes = Obj("OrganizarCoracoes").AddComponent<OrganizarCoracoes>();
		for (int n = 1; n <= 3; n++) Set(coracoes, "coracao" + n, Imagem("coracao" + n));

		// Unlike the other meteors, this one is not made a prefab. It stays live in the scene at x
		// 5, so it is updated and collides like any object, and OrganizarMeteoros receives that
		// live object.
		var meteoro = Meteoro<Meteoro_control, rock_roll>("Meteoro", ponto, explosao).transform;
		meteoro.position = new Vector3(5, 0, 0);
		Obj("OrganizarMeteoros").AddComponent<OrganizarMeteoros>().meteoro = meteoro;
		var bomba = Meteoro<MeteoroBomba_control, rock_roll_bomba>("MeteoroBomba", ponto, explosao);
		bomba.expPontuacaoPerdaCoracao = perdaCoracao;
		// The bomb becomes a prefab only after its effects are set, and the generator is given
		// that prefab.
		Obj("GeradorMeteoroBomba", 0, campo, longe).AddComponent<GeradorMeteoroBomba>().meteoroBomba = Engine.Prefab(bomba.gameObject).transform;
		var espinho = Obj("Espinho", tag: "Espinho");
		Colisor(espinho, 0.5f);
		espinho.AddComponent<Espinhos_control>();
		var espinhoso = Meteoro<MeteoroEspinho_control, rock_roll_MeteoroEspinho>("MeteoroEspinho", ponto, explosao);
		// The spike is made a prefab before it is handed over, so the spiky meteor refers to an
		// object outside the live list.
		espinhoso.espinho1 = Engine.Prefab(espinho).transform;
		Obj("GeradorMeteoroEspinho", 0, campo, longe).AddComponent<GeradorMeteoroEspinho>().meteoroEspinho = Engine.Prefab(espinhoso.gameObject).transform;
		// MeteoroMaster() builds its own ponto and explosao prefabs, separate from the ones above.
		Obj("GeradorMeteoroMaster", 0, campo, longe).AddComponent<GeradorMeteoroMaster>().meteoroMaster = MeteoroMaster();

		var pilulas = Obj("GeradorDePilulas", 0, campo, longe).AddComponent<GeradorDePilulas>();
		// Each pill is its own prefab, with its script on the root and its spinner on the model
		// child.
		pilulas.pilulaVida = Pilula<Vida, rotacao_vida>("Vida");
		pilulas.pilulaStamina = Pilula<Stamina, RotacaoStamina>("Stamina");
		pilulas.pilulaMoney = Pilula<moeda_script, moeda_roll>("Moeda");
		pilulas.audioBirds1 = Som("somPilulaVida");
		var sons = Obj("ManipulacaoSons").AddComponent<ManipulacaoSons>();
		sons.somBomba = Som("somBomba");
		sons.somBombaDano = Som("somBombaDano");
		sons.somEspinho = Som("somEspinho");
		sons.somMaster = Som("somMaster");
		Fundo().AddComponent<ScrollBackground>();
		// The tags fire, left and right are what Program's touch command looks up. The buttons sit
		// at x 0, -8 and 8.
		Botao<buttonFire>("fire", 0);
		Botao<buttonLeft>("left", -8);
		Botao<buttonRight>("right", 8);
		var escolhida = Obj("nave_escolhida", 0, campo, 8).AddComponent<nave_escolhida>();
		// Models modelo1 to modelo6 are made prefabs and fill nave1 to nave6.
		for (int n = 1; n <= 6; n++) Set(escolhida, "nave" + n, Engine.Prefab(Obj("modelo" + n)).transform);
		Obj("EsconderAdMobTop").AddComponent<EsconderAdMobTop>();
	}

	static void CenaGameOver()
	{
		// The interstitial is requested before the banner's Start shows it.
		var interstitial = Obj("AdMobInterstitial");
		interstitial.AddComponent<AdMobInterstitial>().adUnitId = "gameover-interstitial";
		Obj("MostrarInterstitial").AddComponent<MostrarInterstitial>().Aux = interstitial.transform;
		var banner = Obj("AdMobGameOver");
		banner.AddComponent<AdMobGameOver>().adUnitId = "gameover-bottom";
		// As with the interstitial, Aux gets the transform of the object holding the ad component.
		Obj("MostrarAdMobGameOver").AddComponent<MostrarAdMobGameOver>().Aux = banner.transform;
		var gui = Obj("gameOver_GUI");
		gui.AddComponent<AudioSource>(); // the game-over music
		var tela = gui.AddComponent<gameOver_GUI>();
		tela.bombaExplodiu = Som("somBomba");
		tela.txtScore = Texto("score");
		tela.txtHighScore = Texto("highScore");
		tela.txtDinheiro = Texto("dinheiro");
		tela.txtDinheiroGanho = Texto("dinheiroGanho");
		tela.txtNew = Texto("new", "new");
		tela.imgTrofeu = Imagem("trofeu");
		tela.spriteOuro = new Sprite { name = "ouro" };
		tela.spritePrata = new Sprite { name = "prata" };
		tela.spriteBronze = new Sprite { name = "bronze" };
		Obj("botoesGameOver").AddComponent<botoesGameOver>();
		var scroll = Fundo().AddComponent<ScrollBackGameOver>();
		// Textures named fundo1 to fundo6 fill textura1 to textura6.
		for (int n = 1; n <= 6; n++) Set(scroll, "textura" + n, new Texture { name = "fundo" + n });
	}

	static void CenaRanking()
	{
		var score = Obj("ScoreManager").AddComponent<ScoreManager>();
		// lugares turns n into the field suffix, so n = 1 sets imageOne and n = 5 sets imageFive,
		// while the texts use the digit, as in textScore5.
		var lugares = new[] { "One", "Two", "Three", "Four", "Five" };
		for (int n = 1; n <= 5; n++)
		{
			Set(score, "textScore" + n, Texto("score" + n));
			Set(score, "image" + lugares[n - 1], Imagem("icone" + n));
		}
		// Each colour names both the field and the sprite: Blue fills spriteBlue with a sprite
		// named blue.
		foreach (var cor in new[] { "Blue", "Red", "Purple", "Brown", "Green", "Black" })
			Set(score, "sprite" + cor, new Sprite { name = cor.ToLower() });
		// Voltar returns the back button's object so this scene can add its sound to it.
		var voltar = Voltar();
		voltar.AddComponent<AudioSource>();
		voltar.AddComponent<AudioPlay>();
		Obj("MostrarAdMobTop").AddComponent<MostrarAdMobTop>();
	}

	/// <summary>
	/// The GameObject constructor adds the object to Engine.objects. The parent is set before
	/// localPosition, so x, y and z are relative to pai, and are world coordinates when pai is
	/// null.
	/// </summary>
	static GameObject Obj(string nome, float x = 0, float y = 0, float z = 0, Transform pai = null, string tag = "Untagged")
	{
		var o = new GameObject(nome) { tag = tag };
		o.transform.parent = pai;
		o.transform.localPosition = new Vector3(x, y, z);
		return o;
	}

	/// <summary>
	/// Type.GetField finds only public fields. A name with no such field gives null, so the call
	/// throws NullReferenceException, and a value of the wrong type throws ArgumentException.
	/// </summary>
	static void Set(object alvo, string campo, object valor) => alvo.GetType().GetField(campo).SetValue(alvo, valor);

	/// <summary>
	/// The radius is what Engine's trigger test and Physics.Raycast measure against.
	/// </summary>
	static Collider Colisor(GameObject o, float raio)
	{
		var c = o.AddComponent<Collider>();
		c.radius = raio;
		return c;
	}

	/// <summary>
	/// Every call makes a new object, so two texts with the same name are separate objects.
	/// </summary>
	static Text Texto(string nome, string texto = "")
	{
		var t = Obj(nome).AddComponent<Text>();
		t.text = texto;
		return t;
	}

	static Image Imagem(string nome) => Obj(nome).AddComponent<Image>();

	/// <summary>
	/// Each sound gets its own object, and nothing here starts it playing.
	/// </summary>
	static AudioSource Som(string nome) => Obj(nome).AddComponent<AudioSource>();

	static GameObject Voltar()
	{
		var o = Obj("btnVoltar");
		o.AddComponent<btnVoltar>();
		return o;
	}

	static GameObject Fundo()
	{
		var o = Obj("fundo", 0, -30);
		o.AddComponent<Renderer>().material.mainTexture = new Texture { name = "espaco" };
		return o;
	}

	// On-screen buttons, out of the field.
	static void Botao<T>(string tag, float x) where T : Component, new()
	{
		// The object is named after the script type, such as buttonFire, and tagged with the given
		// tag.
		var o = Obj(typeof(T).Name, x, 20, 10, tag: tag);
		Colisor(o, 2);
		o.AddComponent<Renderer>();
		o.AddComponent<T>();
	}

	// The score pop-ups and explosions fade and go.
	static Transform Efeito(string nome)
	{
		// Each call builds a new prefab, so two calls give two separate effects.
		var o = Obj(nome);
		o.AddComponent<Renderer>();
		o.AddComponent<PontoMeteoro>();
		return Engine.Prefab(o).transform;
	}

	// An object with its tag, a collider, a sound and its spinner on a child model.
	static GameObject Modelo<R>(string tag) where R : Component, new()
	{
		// The object is named and tagged with the same string. The spinner R goes on a child named
		// modelo, which Engine.Copy copies along with the parent.
		var o = Obj(tag, tag: tag);
		Colisor(o, 1.5f);
		o.AddComponent<AudioSource>();
		Obj("modelo", pai: o.transform).AddComponent<R>();
		return o;
	}

	static T Meteoro<T, R>(string tag, Transform ponto, Transform explosao) where T : Component, new() where R : Component, new()
	{
		// T goes on the root object. T must have public fields expPontuacaoMeteoro and
		// expExplosao, or Set throws.
		var c = Modelo<R>(tag).AddComponent<T>();
		Set(c, "expPontuacaoMeteoro", ponto);
		Set(c, "expExplosao", explosao);
		return c;
	}

	/// <summary>
	/// Each call builds a fresh meteor with fresh effects, so the menu and the level each get their
	/// own.
	/// </summary>
	static Transform MeteoroMaster() => Engine.Prefab(Meteoro<MeteoroMaster_control, rock_roll_master>("MeteoroMaster", Efeito("ponto"), Efeito("explosao")).gameObject).transform;

	static Transform Pilula<T, R>(string tag) where T : Component, new() where R : Component, new()
	{
		var o = Modelo<R>(tag);
		o.AddComponent<T>();
		return Engine.Prefab(o).transform;
	}
}
