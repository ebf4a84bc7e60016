// Stand-in for the Unity engine (namespace UnityEngine), which can't be had here: only the members
// that the scripts in src/ call, doing their work plainly. The frame itself is in Engine.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal static GameObject Of(Object obj) => obj is Component c ? c.gameObject : (GameObject)obj;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var copia = Engine.Copy(Of(original), null);
			copia.transform.position = position;
			copia.transform.rotation = rotation;
			return original is Component c ? copia.GetComponent(c.GetType().Name) : copia;
		}

		/// <summary>
		/// Any component passed here removes its whole GameObject at the end of the frame, unlike
		/// Unity, which removes only that component.
		/// </summary>
		public static void Destroy(Object obj) => Engine.destroyed.Add(Of(obj));

		public static void DontDestroyOnLoad(Object target) => Engine.Root(Of(target)).kept = true;
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool active = true, kept, inScene = true;
		public Transform transform;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy => inScene && active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value) => active = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
		public Renderer renderer => gameObject.GetComponent<Renderer>();
		public Animation animation => gameObject.GetComponent<Animation>();

		public bool CompareTag(string tag) => gameObject.tag == tag;

		public Component GetComponent(string type) => gameObject.GetComponent(type);

		internal virtual Component Clone() => (Component)MemberwiseClone();
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public static void print(object message) => Console.WriteLine(message);

		internal override Component Clone()
		{
			var c = (MonoBehaviour)base.Clone();
			c.started = false;
			return c;
		}
	}

	public class Transform : Component
	{
		Transform pai;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent
		{
			get => pai;
			set { pai?.children.Remove(this); pai = value; value?.children.Add(this); }
		}

		public Vector3 position
		{
			get => pai == null ? localPosition : pai.position + pai.rotation * localPosition;
			set => localPosition = pai == null ? value : pai.rotation.Inverse() * (value - pai.position);
		}

		public Quaternion rotation
		{
			get => pai == null ? localRotation : pai.rotation * localRotation;
			set => localRotation = pai == null ? value : pai.rotation.Inverse() * value;
		}

		public void Translate(float x, float y, float z) => position = position + rotation * new Vector3(x, y, z);

		public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		// The unit quaternion along q; one too short to have a direction gives identity.
		public static Quaternion Normalize(Quaternion q)
		{
			float n = MathF.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return n < float.Epsilon ? identity : new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
		}

		// Unity's order: about z, then x, then y; angles in degrees.
		public static Quaternion Euler(float x, float y, float z)
		{
			float r = MathF.PI / 360;
			var qx = new Quaternion(MathF.Sin(x * r), 0, 0, MathF.Cos(x * r));
			var qy = new Quaternion(0, MathF.Sin(y * r), 0, MathF.Cos(y * r));
			var qz = new Quaternion(0, 0, MathF.Sin(z * r), MathF.Cos(z * r));
			return qy * qx * qz;
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
			a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var u = new Vector3(q.x, q.y, q.z);
			var t = Cross(u, v) * 2;
			return v + t * q.w + Cross(u, t);
		}

		static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

		internal Quaternion Inverse()
		{
			float n = x * x + y * y + z * z + w * w;
			return new Quaternion(-x / n, -y / n, -z / n, w / n);
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public static class Mathf
	{
		public const float Infinity = float.PositiveInfinity;
		public static int RoundToInt(float f) => (int)Math.Round(f);
	}

	public static class Random
	{
		static System.Random gerador = new System.Random();

		// max is left out; where min > max, a whole number above max up to min.
		public static int Range(int min, int max) => min <= max ? (min == max ? min : gerador.Next(min, max)) : gerador.Next(max + 1, min + 1);
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public enum KeyCode { Escape }

	public enum TouchPhase { Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static HashSet<string> keys = new HashSet<string>();
		public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static HashSet<string> buttonsDown = new HashSet<string>();
		public static Touch[] touches = new Touch[0];

		public static bool GetKey(string name) => keys.Contains(name);
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
		public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	// A screen point stands over the world point with the same x and y.
	public class Camera
	{
		public static Camera main = new Camera();
		public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = position };
	}

	public static class Physics
	{
		// The nearest collider under the ray's point, by z.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit
			{
				collider = Engine.Live<Collider>().Where(c =>
				{
					var p = c.transform.position;
					return new Vector3(p.x - ray.origin.x, p.y - ray.origin.y, 0).magnitude <= c.radius;
				}).OrderBy(c => c.transform.position.z).FirstOrDefault()
			};
			return hitInfo.collider != null;
		}
	}

	public class Collider : Component
	{
		/// <summary>
		/// Every collider here is a sphere whose radius defaults to 1, unlike Unity, where Collider
		/// itself has no radius and the shape comes from subclasses such as SphereCollider.
		/// </summary>
		public float radius = 1;
	}

	public class AudioSource : Component
	{
		public float volume = 1;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// Play only sets the flag and produces no sound, unlike Unity.
		/// </summary>
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void Pause() => isPlaying = false;
	}

	public class Animation : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class Texture : Object { }

	public class Sprite : Object { }

	public class Material
	{
		public Color color = new Color(1, 1, 1, 1);
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		internal Material Copy() => (Material)MemberwiseClone();
	}

	public class Renderer : Component
	{
		public Material material = new Material();

		internal override Component Clone()
		{
			var c = (Renderer)base.Clone();
			c.material = material.Copy();
			return c;
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public static class Application
	{
		public static void LoadLevel(string name) => Engine.level = name;
		public static void Quit() => Engine.quit = true;
		public static void OpenURL(string url) => Console.WriteLine("open " + url);
	}

	// Ints kept in a plain text file, one key=value a line, outside the checkout unless the
	// PLAYERPREFS environment variable points elsewhere.
	public static class PlayerPrefs
	{
		static string Arquivo => Environment.GetEnvironmentVariable("PLAYERPREFS")
			?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".playerprefs");

		static Dictionary<string, int> Ler() => File.Exists(Arquivo)
			? File.ReadAllLines(Arquivo).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key) => Ler().TryGetValue(key, out var valor) ? valor : 0;

		public static void SetInt(string key, int value)
		{
			var valores = Ler();
			valores[key] = value;
			File.WriteAllLines(Arquivo, valores.Select(p => p.Key + "=" + p.Value));
		}
	}
}
