// Stand-in for UnityEngine's value types, GUI, audio, looks, camera and physics, and the Android
// bridge: only the members the game scripts and the host call. Not Unity's code. GUI is in
// pixels from the bottom left of a 1280x800 screen; the camera looks along +z.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

		/// <summary>The rect on screen: the transform's position as a share of the screen, less half the scaled screen, plus the pixel inset.</summary>
		public Rect GetScreenRect()
		{
			Vector3 p = transform.position, s = transform.localScale;
			return new Rect(p.x * Screen.width - s.x * Screen.width / 2 + pixelInset.x, p.y * Screen.height - s.y * Screen.height / 2 + pixelInset.y,
				s.x * Screen.width + pixelInset.width, s.y * Screen.height + pixelInset.height);
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Material
	{
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Skybox : Behaviour { }
	public class MeshFilter : Component { }
	public class SkinnedMeshRenderer : Component { }

	/// <summary>A box centred on its transform; the host sets its size.</summary>
	public class Collider : Component
	{
		internal Vector3 size;
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Camera : Behaviour
	{
		/// <summary>How much of the world, in units, the screen spans; set by the host.</summary>
		internal Vector2 viewSize;

		public static Camera main
		{
			get
			{
				GameObject go = Engine.objects.Find(o => o.tag == "MainCamera" && o.activeInHierarchy && o.GetComponent<Camera>() != null);
				return go == null ? null : go.GetComponent<Camera>();
			}
		}

		/// <summary>A ray along +z from the camera's position, moved by the point's offset from the screen's centre.</summary>
		public Ray ScreenPointToRay(Vector3 point)
		{
			Vector3 p = transform.position;
			return new Ray { origin = new Vector3(p.x + (point.x / Screen.width - 0.5f) * viewSize.x, p.y + (point.y / Screen.height - 0.5f) * viewSize.y, p.z) };
		}
	}

	public static class Physics
	{
		/// <summary>The nearest active collider whose box the ray meets within the distance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			float nearest = distance;
			foreach (GameObject go in Engine.objects)
			{
				Collider c = go.GetComponent<Collider>();
				if (c == null || !go.activeInHierarchy) continue;
				Vector3 p = go.transform.position;
				float enter = Math.Max(p.z - c.size.z / 2 - ray.origin.z, 0);
				if (Math.Abs(ray.origin.x - p.x) > c.size.x / 2 || Math.Abs(ray.origin.y - p.y) > c.size.y / 2) continue;
				if (p.z + c.size.z / 2 < ray.origin.z || enter > nearest) continue;
				nearest = enter;
				hit.collider = c;
			}
			return hit.collider != null;
		}
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}

	/// <summary>Stand-in for the bridge to Android's Java classes: there is no Android here, so a call is only logged.</summary>
	public class AndroidJavaClass : System.IDisposable
	{
		readonly string className;
		public AndroidJavaClass(string className) { this.className = className; }
		public void CallStatic(string methodName, params object[] args)
		{
			Debug.Log("AndroidJavaClass " + className + "." + methodName + " called with " + args.Length + " arguments");
		}
		public void Dispose() { }
	}
}
