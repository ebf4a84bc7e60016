using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scenes share the engine's and the scripts' statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test is a new run of the start: statics as a new process has them, and PlayerPrefs in a
// file of its own.
static class Jogo
{
	static StringWriter saida;

	// Every static of the game, the engine and the start, as a new process has it.
	static readonly (FieldInfo campo, object valor)[] inicio = new[] { typeof(Controle), typeof(Engine), typeof(Program) }
		.SelectMany(t => t.Assembly.GetTypes()).Where(t => !t.IsGenericTypeDefinition && !t.Name.StartsWith("<"))
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(c => !c.IsLiteral && !c.IsInitOnly).Select(c => (c, c.GetValue(null))).ToArray();

	// A new run keeping the PlayerPrefs file, as a second launch would.
	public static void Relancar()
	{
		foreach (var (campo, valor) in inicio)
		{
			campo.SetValue(null, valor);
			valor?.GetType().GetMethod("Clear", Type.EmptyTypes)?.Invoke(valor, null);
		}
		saida = new StringWriter();
		Console.SetOut(saida);
	}

	// Statics reset, with these PlayerPrefs ("key=value"); the start is not run.
	public static void Limpo(params string[] prefs)
	{
		var arquivo = Path.GetTempFileName();
		File.WriteAllLines(arquivo, prefs);
		Environment.SetEnvironmentVariable("PLAYERPREFS", arquivo);
		Relancar();
	}

	// The start run up to the Menu.
	public static void Menu(params string[] prefs)
	{
		Limpo(prefs);
		Program.Iniciar();
		Cmd("wait 1.4");
	}

	// The start run to the level of bird 1.
	public static void Level(params string[] prefs)
	{
		Menu(prefs);
		Cmd("click btnPlay", "press btnVoltar.OnJogar", "wait 0.2");
	}

	// Runs the commands and gives what they printed.
	public static string Cmd(params string[] linhas)
	{
		var inicio = saida.ToString().Length;
		foreach (var linha in linhas) Program.Executar(linha);
		return saida.ToString().Substring(inicio);
	}

	public static GameObject Obj(string nome) => Engine.objects.FirstOrDefault(o => o.name == nome && o.activeInHierarchy);

	public static T Comp<T>(string nome) => Obj(nome).GetComponent<T>();

	public static int Quantos(string nome) => Engine.objects.Count(o => o.name == nome && o.activeInHierarchy);

	public static bool Toca(string nome) => Comp<AudioSource>(nome).isPlaying;
}
