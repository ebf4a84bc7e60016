// Stand-in for Unity's player loop: runs a frame of the scripts in src/ (Start, Update and the
// other messages found by name, coroutines, triggers, clicks, Destroy and scene loads). The start
// registers the scene loader and steps the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Rotina
		{
			public MonoBehaviour dono;
			public IEnumerator passos;
			public float ate;
		}

		// The live objects of the scene, in the order they were made; prefabs are kept out of it.
		public static List<GameObject> objects = new List<GameObject>();
		// Builds the scene of that name.
		public static Action<string> loader;
		public static bool quit;
		internal static string level;
		internal static List<GameObject> destroyed = new List<GameObject>();
		static GameObject clicked;
		static float tempo;
		static List<Rotina> rotinas = new List<Rotina>();
		static HashSet<(Collider, Collider)> tocando = new HashSet<(Collider, Collider)>();

		// Keeps an object and its children out of the scene, to be copied by Instantiate.
		public static GameObject Prefab(GameObject prefab)
		{
			Remove(prefab);
			return prefab;
		}

		// A click on the object: Fire1 is down for the next frame.
		public static void Click(GameObject target)
		{
			clicked = target;
			Input.buttonsDown.Add("Fire1");
		}

		internal static IEnumerable<T> Live<T>() => objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>());

		internal static GameObject Root(GameObject o) => o.transform.parent == null ? o : Root(o.transform.parent.gameObject);

		public static void Step(float step)
		{
			Time.deltaTime = step * Time.timeScale;
			tempo += Time.deltaTime;
			List<MonoBehaviour> novos;
			while ((novos = Live<MonoBehaviour>().Where(b => !b.started).ToList()).Count > 0)
				foreach (var b in novos)
				{
					b.started = true;
					Send(b, "Start");
				}
			if (clicked != null && clicked.activeInHierarchy)
			{
				SendAll(clicked, "OnMouseDown");
				SendAll(clicked, "OnMouseOver");
			}
			Triggers();
			foreach (var b in Live<MonoBehaviour>().Where(b => b.started).ToList())
				if (b.gameObject.activeInHierarchy) Send(b, "Update");
			foreach (var r in rotinas.ToList())
				if (!r.dono.gameObject.inScene) rotinas.Remove(r);
				else if (tempo >= r.ate) Continue(r);

			foreach (var o in destroyed) Remove(o);
			destroyed.Clear();
			if (level != null)
			{
				foreach (var o in objects.Where(o => !Root(o).kept).ToList()) Remove(o);
				var nome = level;
				level = null;
				loader(nome);
			}
			clicked = null;
			Input.keysDown.Clear();
			Input.buttonsDown.Clear();
		}

		// Every MonoBehaviour on each side gets OnTriggerEnter when two colliders begin to overlap.
		static void Triggers()
		{
			var colliders = Live<Collider>().ToList();
			var agora = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					var a = colliders[i];
					var b = colliders[j];
					if ((a.transform.position - b.transform.position).magnitude >= a.radius + b.radius) continue;
					agora.Add((a, b));
					if (tocando.Contains((a, b))) continue;
					SendAll(a.gameObject, "OnTriggerEnter", b);
					SendAll(b.gameObject, "OnTriggerEnter", a);
				}
			tocando = agora;
		}

		static void SendAll(GameObject o, string message, params object[] args)
		{
			foreach (var b in o.components.OfType<MonoBehaviour>().ToList()) Send(b, message, args);
		}

		// A message returning IEnumerator runs as a coroutine until its object goes.
		static void Send(MonoBehaviour b, string message, params object[] args)
		{
			var metodo = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (metodo?.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator passos)
			{
				var r = new Rotina { dono = b, passos = passos };
				rotinas.Add(r);
				Continue(r);
			}
		}

		static void Continue(Rotina r)
		{
			if (r.passos.MoveNext()) r.ate = tempo + ((r.passos.Current as WaitForSeconds)?.seconds ?? 0);
			else rotinas.Remove(r);
		}

		static void Remove(GameObject o)
		{
			o.inScene = false;
			objects.Remove(o);
			foreach (var filho in o.transform.children) Remove(filho.gameObject);
		}

		internal static GameObject Copy(GameObject fonte, Transform pai)
		{
			var copia = new GameObject(fonte.name) { tag = fonte.tag, active = fonte.active };
			copia.transform.parent = pai;
			copia.transform.localPosition = fonte.transform.localPosition;
			copia.transform.localRotation = fonte.transform.localRotation;
			foreach (var c in fonte.components.Where(c => !(c is Transform)))
			{
				var novo = c.Clone();
				novo.gameObject = copia;
				copia.components.Add(novo);
			}
			foreach (var filho in fonte.transform.children) Copy(filho.gameObject, copia.transform);
			return copia;
		}
	}
}
