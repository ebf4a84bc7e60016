// The start: does Unity's part for the game's scripts and no more. It registers the builder of
// the scenes, loads Splash, runs frames at a fixed step and reads one command a line from standard
// input until it ends or the game quits.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public const float passo = 0.02f;
	const string comandos = "commands: wait S, hold KEY S, touch NAME S, click NAME, press Class.method, back, show";

	public static void Main()
	{
		Iniciar();
		string linha;
		while (!Engine.quit && (linha = Console.ReadLine()) != null)
		{
			try { Executar(linha); }
			catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException) { Console.WriteLine(comandos); }
		}
	}

	public static void Iniciar()
	{
		Engine.loader = Cenas.Carregar;
		Cenas.Carregar("Splash");
	}

	public static void Executar(string linha)
	{
		var p = linha.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (p.FirstOrDefault())
		{
			case null:
				break;
			case "wait":
				Rodar(p[1]);
				break;
			case "hold":
				Input.keys.Add(p[1]);
				Rodar(p[2]);
				Input.keys.Remove(p[1]);
				break;
			case "touch":
				var botao = Engine.objects.FirstOrDefault(o => o.tag == p[1] && o.activeInHierarchy);
				if (botao == null) { Console.WriteLine("no " + p[1]); break; }
				var posicao = botao.transform.position;
				Input.touches = new[] { new Touch { position = new Vector2(posicao.x, posicao.y), phase = TouchPhase.Stationary } };
				Rodar(p[2]);
				Input.touches = new Touch[0];
				break;
			case "click":
				var alvo = Engine.objects.FirstOrDefault(o => o.name == p[1] && o.activeInHierarchy);
				if (alvo == null) { Console.WriteLine("no " + p[1]); break; }
				Engine.Click(alvo);
				Engine.Step(passo);
				break;
			case "press":
				var nomes = p[1].Split('.');
				var componente = Engine.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent(nomes[0])).FirstOrDefault(c => c != null);
				var metodo = componente?.GetType().GetMethod(nomes[1]);
				if (metodo == null) { Console.WriteLine("no " + p[1]); break; }
				metodo.Invoke(componente, null);
				Engine.Step(passo);
				break;
			case "back":
				Input.keysDown.Add(KeyCode.Escape);
				Engine.Step(passo);
				break;
			case "show":
				Mostrar();
				break;
			default:
				Console.WriteLine(comandos);
				break;
		}
	}

	static void Rodar(string segundos)
	{
		for (int i = (int)MathF.Round(float.Parse(segundos, CultureInfo.InvariantCulture) / passo); i > 0 && !Engine.quit; i--)
			Engine.Step(passo);
	}

	// Each live, active object: position, rotation when turned, a Text's text, an Image's sprite,
	// the alpha of either or of its material, a scrolling texture, and its sound or animation.
	static void Mostrar()
	{
		foreach (var o in Engine.objects.Where(o => o.activeInHierarchy))
		{
			var p = o.transform.position;
			var r = o.transform.rotation;
			var linha = o.name + " (" + N(p.x) + ", " + N(p.y) + ", " + N(p.z) + ")";
			if (r.x != 0 || r.y != 0 || r.z != 0) linha += " rotation (" + N(r.x) + ", " + N(r.y) + ", " + N(r.z) + ", " + N(r.w) + ")";
			var texto = o.GetComponent<Text>();
			if (texto != null) linha += " \"" + texto.text + "\" alpha " + N(texto.color.a);
			var imagem = o.GetComponent<Image>();
			if (imagem != null) linha += " sprite " + (imagem.sprite?.name ?? "none") + " alpha " + N(imagem.color.a);
			var material = o.GetComponent<Renderer>()?.material;
			if (material != null) linha += " alpha " + N(material.color.a);
			if (material?.mainTexture != null) linha += " texture " + material.mainTexture.name + " offset " + N(material.mainTextureOffset.y);
			if (o.GetComponent<AudioSource>()?.isPlaying == true) linha += " plays";
			if (o.GetComponent<Animation>()?.isPlaying == true) linha += " animates";
			Console.WriteLine(linha);
		}
	}

	static string N(float valor) => (valor + 0f).ToString("0.##", CultureInfo.InvariantCulture);
}
