// Stand-in for Unity's engine (UnityEngine): the engine components and assets the scripts name. Nothing is drawn,
// simulated or heard: what a player would notice (a renderer shown or hidden, a material swapped, a text set, a sound
// played) is printed on the screen of the start.
namespace UnityEngine
{
	/// <summary>
	/// Engine components keep only what the game's scripts touch. Visible changes are reported
	/// through Motor.Escribir, and rays hit only the object held in Motor.Tocado.
	/// CharacterController only stops at the ground plane. Contacts between objects come from
	/// Motor's hit events, not from these classes.
	/// </summary>
	public class Renderer : Component
	{
		bool _enabled = true;
		Material _material;
		public bool enabled
		{
			get { return _enabled; }
			set { if (_enabled != value) { _enabled = value; Motor.Escribir((value ? "show " : "hide ") + name); } }
		}
		public Material material
		{
			get { return _material ?? (_material = new Material(name)); }
			set { if (_material != value) { _material = value; Motor.Escribir("material " + name + ": " + (value == null ? "none" : value.name)); } }
		}
		/// <summary>
		/// Here sharedMaterial and material are one object, and reading material never copies it,
		/// unlike Unity, where reading material gives the renderer its own instance.
		/// </summary>
		public Material sharedMaterial { get { return material; } set { material = value; } }
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer { }
	public class LineRenderer : Renderer
	{
		/// <summary>
		/// The vertex count and positions are ignored in this stub, unlike Unity, which stores and
		/// draws them.
		/// </summary>
		public void SetVertexCount(int n) { }
		public void SetPosition(int i, Vector3 p) { }
	}

	public class ParticleSystem : Component
	{
		public void Play() { Motor.Escribir("particles " + name); }
		/// <summary>
		/// Stop does nothing in this stub, while Play only prints a line.
		/// </summary>
		public void Stop() { }
	}
	public class Animator : Behaviour
	{
		readonly System.Collections.Generic.Dictionary<string, object> valores = new System.Collections.Generic.Dictionary<string, object>();
		void Poner(string clave, object valor)
		{
			object antes;
			if (valores.TryGetValue(clave, out antes) && Equals(antes, valor)) return;
			valores[clave] = valor;
			Motor.Escribir("animate " + name + ": " + clave + " = " + valor);
		}
		public void SetTrigger(string nombre) { Motor.Escribir("animate " + name + ": " + nombre); }
		public void SetBool(string nombre, bool valor) { Poner(nombre, valor); }
		public void SetInteger(string nombre, int valor) { Poner(nombre, valor); }
	}

	public class Material : Object
	{
		public Material(string nombre) { name = nombre; }
		public int renderQueue = 2000;
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = new Vector2(1, 1);
		public void SetTextureOffset(string propiedad, Vector2 v) { mainTextureOffset = v; }
		public void SetTextureScale(string propiedad, Vector2 v) { mainTextureScale = v; }
	}
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Font : Object { }
	public class Sprite : Object { }
	public class TextAsset : Object
	{
		public byte[] bytes = new byte[0];
	}

	public class AudioClip : Object { }
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }
		public void Play()
		{
			isPlaying = true;
			Motor.Escribir("sound " + (clip != null ? clip.name : name));
		}
		public void Stop()
		{
			if (isPlaying) Motor.Escribir("sound off " + (clip != null ? clip.name : name));
			isPlaying = false;
		}
	}
	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class Collider : Component
	{
		public bool isTrigger;
		public bool enabled = true;
		public Rigidbody attachedRigidbody { get { return gameObject.componentes.Find(c => c is Rigidbody) as Rigidbody; } }
		public bool Raycast(Ray rayo, out RaycastHit golpe, float distancia)
		{
			golpe = new RaycastHit();
			// The ray and the distance are ignored here. The hit depends only on whether this
			// collider's object is the tapped one, and the hit point is that object's position,
			// unlike Unity, which casts against the collider's shape.
			if (!enabled || Motor.Tocado != gameObject) return false;
			golpe = RaycastHit.En(this, rayo);
			return true;
		}
	}
	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
	}
	public class SphereCollider : Collider { }
	public class MeshCollider : Collider { }
	public class CharacterController : Collider
	{
		public bool isGrounded { get; internal set; }
		public bool detectCollisions = true;

		// The ground is the plane y = 0 (Motor.Suelo), in every scene: no physics beyond that.
		public void Move(Vector3 movimiento)
		{
			Vector3 antes = transform.position, despues = antes + movimiento;
			isGrounded = despues.y <= Motor.Suelo && movimiento.y <= 0;
			if (isGrounded) despues.y = Motor.Suelo;
			transform.position = despues;
		}
	}
	public class Rigidbody : Component
	{
		public bool useGravity = true, detectCollisions = true;
	}
	public class ControllerColliderHit
	{
		public Collider collider { get; internal set; }
	}

	/// <summary>
	/// This Ray carries only an origin, so ScreenPointToRay loses any direction, unlike Unity's
	/// Ray, which also holds one.
	/// </summary>
	public struct Ray
	{
		public Vector3 origin;
		public Ray(Vector3 origen) { origin = origen; }
	}
	public struct RaycastHit
	{
		public Collider collider { get; private set; }
		public Vector3 point { get; private set; }
		public float distance { get; private set; }
		internal static RaycastHit En(Collider c, Ray rayo)
		{
			Vector3 p = c.transform.position;
			return new RaycastHit { collider = c, point = p, distance = (p - rayo.origin).magnitude };
		}
	}
	public static class Physics
	{
		// A ray hits the object the player taps (--tap): there is no geometry to cast against.
		public static bool Raycast(Ray rayo, out RaycastHit golpe)
		{
			golpe = new RaycastHit();
			if (Motor.Tocado == null) return false;
			golpe = RaycastHit.En(Motor.Tocado.GetComponent<Collider>(), rayo);
			return true;
		}
		public static bool Raycast(Ray rayo, out RaycastHit golpe, float distancia) { return Raycast(rayo, out golpe); }
	}

	public class TextMesh : Component { }

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f, fieldOfView = 60f;
		public bool orthographic = true;
		public float aspect { get { return (float)Screen.width / Screen.height; } }
		public static Camera main
		{
			get
			{
				GameObject go = Motor.Buscar("Main Camera");
				return go == null ? null : go.GetComponent<Camera>();
			}
		}
		// A plain orthographic view centred on the camera: one world unit is Screen.height / (2 orthographicSize) pixels.
		float Escala { get { return Screen.height / (2f * orthographicSize); } }
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) * Escala + Screen.width / 2f, (p.y - c.y) * Escala + Screen.height / 2f, p.z - c.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - Screen.width / 2f) / Escala + c.x, (p.y - Screen.height / 2f) / Escala + c.y, p.z + c.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 p) { return ScreenToWorldPoint(new Vector3(p.x * Screen.width, p.y * Screen.height, p.z)); }
		public Ray ScreenPointToRay(Vector3 p) { return new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, 0))); }
	}

	public static class Resources
	{
		// No asset folder here: a loaded asset is a blank placeholder named after its path.
		public static Object Load(string ruta) { return new TextAsset { name = ruta }; }
	}
}
