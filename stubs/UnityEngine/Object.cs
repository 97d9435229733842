// Stand-in for Unity's engine (UnityEngine): objects, components and scripts, only the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string _name = "";
		internal bool destruido;

		public virtual string name { get { return _name; } set { _name = value; } }

		public static bool operator ==(Object a, Object b)
		{
			bool nulaA = ReferenceEquals(a, null) || a.destruido, nulaB = ReferenceEquals(b, null) || b.destruido;
			if (nulaA || nulaB) return nulaA && nulaB;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override string ToString() { return name; }

		public static void Destroy(Object o) { Destroy(o, 0f); }
		public static void Destroy(Object o, float t) { if (o != null) Motor.Destruir(o, t); }
		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o as GameObject ?? (o as Component)?.gameObject;
			if (go != null) go.persistente = true;
		}
		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type t)
		{
			foreach (GameObject go in Motor.Objetos())
				if (go.activeInHierarchy)
					foreach (Component c in go.componentes)
						if (t.IsInstanceOfType(c)) return c;
			return null;
		}
		public static Object Instantiate(Object original, Vector3 posicion, Quaternion rotacion)
		{
			GameObject go = original as GameObject ?? (original as Component)?.gameObject;
			GameObject copia = Motor.Clonar(go);
			copia.transform.position = posicion;
			copia.transform.rotation = rotacion;
			return original is Component ? copia.GetComponent(original.GetType()) : copia;
		}
		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
		public static T Instantiate<T>(T original, Transform padre) where T : Object
		{
			T copia = Instantiate(original);
			(copia as GameObject ?? (copia as Component).gameObject).transform.parent = padre;
			return copia;
		}
		/// <summary>
		/// The copy gets the identity rotation, whereas Unity's one-argument Instantiate keeps the
		/// original's rotation.
		/// </summary>
		public static Object Instantiate(Object original) { return Instantiate(original, (original as GameObject ?? ((Component)original).gameObject).transform.position, Quaternion.identity); }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> componentes = new List<Component>();
		internal bool activo = true, persistente;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject() : this("New Game Object") { }
		public GameObject(string nombre)
		{
			name = nombre;
			transform = new Transform();
			transform.gameObject = this;
			componentes.Add(transform);
			Motor.Registrar(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeInHierarchy { get { return activo && !destruido && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
		public void SetActive(bool valor)
		{
			if (activo == valor) return;
			bool antes = activeInHierarchy;
			activo = valor;
			Motor.Escribir((valor ? "on " : "off ") + name);
			Motor.CambioActivo(this, antes);
		}
		public void SetActiveRecursively(bool valor)
		{
			foreach (Transform hijo in transform) hijo.gameObject.SetActiveRecursively(valor);
			SetActive(valor);
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type t)
		{
			foreach (Component c in componentes) if (t.IsInstanceOfType(c)) return c;
			// A missing component whose type the engine counts as its own is added and returned
			// here, whereas Unity's GetComponent returns null.
			return Motor.EsDelMotor(t) ? AddComponent(t) : null;
		}
		public Component GetComponent(string tipo) { return GetComponent(Motor.Tipo(tipo)); }
		public Component AddComponent(Type t)
		{
			if (t == typeof(Renderer)) t = typeof(MeshRenderer);
			if (t == typeof(Collider)) t = typeof(BoxCollider);
			Component c = (Component)Activator.CreateInstance(t, true);
			c.gameObject = this;
			c.name = name;
			componentes.Add(c);
			Motor.Agregado(c);
			return c;
		}

		public static GameObject Find(string nombre) { return Motor.Buscar(nombre); }
		public static GameObject[] FindGameObjectsWithTag(string etiqueta)
		{
			List<GameObject> lista = new List<GameObject>();
			foreach (GameObject go in Motor.Objetos()) if (go.tag == etiqueta && go.activeInHierarchy) lista.Add(go);
			return lista.ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject == null ? base.name : gameObject.name; } set { if (gameObject == null) base.name = value; else gameObject.name = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type t) { return gameObject.GetComponent(t); }
		public Component GetComponent(string tipo) { return gameObject.GetComponent(tipo); }
		public T[] GetComponentsInChildren<T>()
		{
			List<T> lista = new List<T>();
			foreach (Component c in gameObject.componentes) if (c is T) lista.Add((T)(object)c);
			foreach (Transform h in transform) lista.AddRange(h.GetComponentsInChildren<T>());
			return lista.ToArray();
		}
	}

	public class Behaviour : Component
	{
		bool _enabled = true;
		public bool enabled
		{
			get { return _enabled; }
			set { if (_enabled == value) return; _enabled = value; Motor.CambioHabilitado(this); }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool despierto, iniciado;

		public Coroutine StartCoroutine(IEnumerator rutina) { return Motor.IniciarRutina(this, rutina); }
		public Coroutine StartCoroutine(string metodo) { return StartCoroutine((IEnumerator)Motor.Llamar(this, metodo)); }
		public void Invoke(string metodo, float t) { Motor.Programar(this, metodo, t); }
		public void CancelInvoke() { Motor.Cancelar(this, null); }
		public void CancelInvoke(string metodo) { Motor.Cancelar(this, metodo); }
		public static void print(object mensaje) { Debug.Log(mensaje); }
	}

	public class Transform : Component, IEnumerable
	{
		Transform _parent;
		internal readonly List<Transform> hijos = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent
		{
			get { return _parent; }
			set
			{
				Vector3 p = position;
				if (_parent != null) _parent.hijos.Remove(this);
				_parent = value;
				if (value != null) value.hijos.Add(this);
				position = p;
			}
		}
		public Vector3 position
		{
			// World position here scales the local offset by the parent's scale but ignores the
			// parent's rotation, which Unity also applies.
			get { return _parent == null ? localPosition : _parent.position + Vector3.Scale(_parent.lossyScale, localPosition); }
			set { localPosition = _parent == null ? value : Vector3.Divide(value - _parent.position, _parent.lossyScale); }
		}
		public Vector3 lossyScale { get { return _parent == null ? localScale : Vector3.Scale(_parent.lossyScale, localScale); } }
		/// <summary>
		/// Rotation is just the local rotation, so parent rotations are not combined as they are in
		/// Unity.
		/// </summary>
		public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }
		public Vector3 eulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
		public IEnumerator GetEnumerator() { return new List<Transform>(hijos).GetEnumerator(); }
		/// <summary>
		/// Adds straight to localPosition without applying this object's rotation, unlike Unity,
		/// whose default Translate moves in the object's own space.
		/// </summary>
		public void Translate(Vector3 v) { localPosition += v; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 angulos) { eulerAngles = eulerAngles + angulos; }
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal bool terminada;
	}
	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float segundos;
		public WaitForSeconds(float segundos) { this.segundos = segundos; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } }
}
