// Stand-in for Unity's player loop: it builds each scene from the start's scene list, fills what the lost scene files
// held, runs the frame loop in Unity's order at a fixed 30 frames a second, feeds the player's events and prints what a
// player would see. It is no engine: nothing is rendered or simulated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class Escena
	{
		public string Nombre;
		public List<ObjetoEscena> Objetos = new List<ObjetoEscena>();
		public HashSet<string> Ausentes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
	}

	public sealed class ObjetoEscena
	{
		public string Nombre, Padre, Etiqueta;
		public bool Inactivo;
		public Vector3 Posicion;
		public List<KeyValuePair<string, Dictionary<string, string>>> Componentes = new List<KeyValuePair<string, Dictionary<string, string>>>();
	}

	public sealed class Evento
	{
		public float Tiempo;
		public string Tipo;
		public string[] Datos;
	}

	public static class Motor
	{
		public static List<Escena> Escenas = new List<Escena>();
		public static TextWriter Salida = Console.Out;
		public const float Suelo = 0f;
		internal static Escena escenaActual;
		internal static bool terminar;
		internal static GameObject Tocado;

		static readonly List<GameObject> objetos = new List<GameObject>();
		static readonly List<Rutina> rutinas = new List<Rutina>();
		static readonly List<Programa> programas = new List<Programa>();
		static readonly List<KeyValuePair<float, Object>> destrucciones = new List<KeyValuePair<float, Object>>();
		static readonly SortedDictionary<int, List<Action>> pasos = new SortedDictionary<int, List<Action>>();
		static List<GUI.Elemento> guiAnterior = new List<GUI.Elemento>();
		static string escenaPedida;
		static AsyncOperation operacionRetenida;
		static bool construyendo;
		static int cuadro;
		static Assembly juego;

		sealed class Rutina
		{
			public MonoBehaviour dueno;
			public IEnumerator cuerpo;
			public Coroutine handle = new Coroutine();
			public object espera;
			public float hasta;
			public int cuadro;
		}
		sealed class Programa
		{
			public MonoBehaviour dueno;
			public string metodo;
			public float hasta;
		}

		// ---------------------------------------------------------------- the run

		public static int Ejecutar(string primera, float segundos, int semilla, string prefs, IList<Evento> eventos)
		{
			Reiniciar();
			juego = Assembly.Load("Assembly-CSharp");
			foreach (Type t in juego.GetTypes())
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					if (!f.IsLiteral && !f.IsInitOnly && !t.ContainsGenericParameters) f.SetValue(null, null);
			Random.InitState(semilla);
			PlayerPrefs.Cargar(prefs);
			Escena escena = primera == null ? Escenas.FirstOrDefault() : BuscarEscena(primera);
			if (escena == null) { Salida.WriteLine("no scene named " + primera + " in the scene list"); return 2; }
			try { foreach (Evento e in eventos) Preparar(e); }
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
			{
				Salida.WriteLine("an event is not understood: " + e.Message);
				return 2;
			}
			IniciarEscena(escena, false);
			int total = (int)Math.Round(segundos / Time.Paso);
			for (cuadro = 0; cuadro <= total && !terminar; cuadro++)
			{
				Time.realtimeSinceStartup = cuadro * Time.Paso;
				Cuadro();
				Time.time += Time.deltaTime;
				if (escenaPedida != null && !terminar) CambiarEscena();
			}
			foreach (GameObject go in objetos.ToList()) if (go.transform.parent == null && go.activeInHierarchy) Apagar(go);
			PlayerPrefs.Save();
			return 0;
		}

		static void Reiniciar()
		{
			objetos.Clear(); rutinas.Clear(); programas.Clear(); destrucciones.Clear(); pasos.Clear(); vacios.Clear();
			guiAnterior = new List<GUI.Elemento>();
			escenaActual = null; escenaPedida = null; operacionRetenida = null; terminar = false; Tocado = null;
			Time.time = 0; Time.realtimeSinceStartup = 0; Time.timeScale = 1f;
			Input.pulsado = new bool[3];
			Input.toques.Clear(); Input.teclasAbajo.Clear();
		}

		public static void Escribir(string texto)
		{
			if (Salida != null && !construyendo) Salida.WriteLine(Time.realtimeSinceStartup.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + texto);
		}

		static void Cuadro()
		{
			Input.abajo = new bool[3]; Input.arriba = new bool[3];
			Input.teclasAbajo.Clear();
			Input.toques.RemoveAll(t => t.phase == TouchPhase.Ended);
			Tocado = null;
			GUI.pulsacion = null;
			List<Action> acciones;
			if (pasos.TryGetValue(cuadro, out acciones)) { pasos.Remove(cuadro); foreach (Action a in acciones) a(); }

			foreach (MonoBehaviour mb in Activos())
				if (!mb.iniciado && mb.enabled) { mb.iniciado = true; Llamar(mb, "Start"); }
			foreach (MonoBehaviour mb in Activos()) if (mb.enabled) Llamar(mb, "Update");
			foreach (Programa p in programas.ToList())
			{
				if (p.hasta > Time.time + 1e-4f || !programas.Contains(p)) continue;
				if (p.dueno == null) { programas.Remove(p); continue; }
				programas.Remove(p);
				Llamar(p.dueno, p.metodo);
			}
			foreach (Rutina r in rutinas.ToList()) if (rutinas.Contains(r) && Lista(r)) Avanzar(r);
			foreach (MonoBehaviour mb in Activos()) if (mb.enabled) Llamar(mb, "LateUpdate");

			GUI.elementos = new List<GUI.Elemento>();
			foreach (MonoBehaviour mb in Activos()) if (mb.enabled) Llamar(mb, "OnGUI");
			if (!GUI.elementos.Select(e => e.tipo + e.texto).SequenceEqual(guiAnterior.Select(e => e.tipo + e.texto)))
			{
				Escribir("gui" + (GUI.elementos.Count == 0 ? " (nothing)" : ""));
				foreach (GUI.Elemento e in GUI.elementos) Salida?.WriteLine("    " + e);
			}
			guiAnterior = GUI.elementos;

			foreach (KeyValuePair<float, Object> d in destrucciones.ToList())
				if (d.Key <= Time.time + 1e-4f) { destrucciones.Remove(d); DestruirYa(d.Value); }
			// Prefs are saved at the end of every frame that ends with PlayerPrefs.sucio set, and
			// once more when the run ends. Unity writes them only on Save or on quitting.
			if (PlayerPrefs.sucio) PlayerPrefs.Save();
		}

		static IEnumerable<MonoBehaviour> Activos()
		{
			return objetos.Where(go => go.activeInHierarchy).SelectMany(go => go.componentes.OfType<MonoBehaviour>()).ToList();
		}

		// ---------------------------------------------------------------- scenes

		internal static Escena BuscarEscena(string nombre)
		{
			return Escenas.FirstOrDefault(e => string.Equals(e.Nombre, nombre, StringComparison.OrdinalIgnoreCase));
		}

		// As Unity with a scene that is not in the build: one line, and the game stays where it is.
		internal static void PedirEscena(string nombre, AsyncOperation op, bool activar = false)
		{
			if (BuscarEscena(nombre) == null) { Escribir("load " + nombre + ": not in the scene list"); return; }
			if (!activar) Escribir("load " + nombre);
			if (op != null && !op.allowSceneActivation) { Retener(op); return; }
			if (operacionRetenida == op) operacionRetenida = null;
			escenaPedida = nombre;
		}

		internal static void Retener(AsyncOperation op)
		{
			if (escenaPedida == op.escena) escenaPedida = null;
			operacionRetenida = op;
			Escribir("load " + op.escena + ": held until the scene allows it");
		}

		static void CambiarEscena()
		{
			string nombre = escenaPedida;
			escenaPedida = null;
			foreach (GameObject go in objetos.ToList())
				if (!Persistente(go)) { if (go.activeInHierarchy) Apagar(go); go.activo = false; DestruirYa(go); }
			rutinas.RemoveAll(r => r.dueno == null);
			programas.RemoveAll(p => p.dueno == null);
			IniciarEscena(BuscarEscena(nombre), true);
		}

		static bool Persistente(GameObject go)
		{
			for (Transform t = go.transform; t != null; t = t.parent) if (t.gameObject.persistente) return true;
			return false;
		}

		static void IniciarEscena(Escena escena, bool cargada)
		{
			escenaActual = escena;
			Escribir("scene " + escena.Nombre);
			List<GameObject> nuevos = new List<GameObject>();
			construyendo = true;
			try
			{
				List<Action> campos = new List<Action>();
				foreach (ObjetoEscena o in escena.Objetos)
				{
					GameObject go = new GameObject(o.Nombre) { activo = !o.Inactivo };
					if (o.Etiqueta != null) go.tag = o.Etiqueta;
					if (o.Padre != null) go.transform.parent = nuevos.FirstOrDefault(p => p.name == o.Padre)?.transform;
					go.transform.position = o.Posicion;
					nuevos.Add(go);
					foreach (KeyValuePair<string, Dictionary<string, string>> c in o.Componentes)
					{
						Type t = Tipo(c.Key);
						if (t == null) throw new ArgumentException("scene " + escena.Nombre + ": no script named " + c.Key);
						Component comp = go.GetComponent(t);
						if (comp == null || comp.gameObject != go) comp = go.AddComponent(t);
						foreach (KeyValuePair<string, string> campo in c.Value) campos.Add(() => Asignar(comp, campo.Key, campo.Value));
					}
				}
				// As in Unity, a field may name an object listed further down.
				foreach (Action asignar in campos) asignar();
				foreach (GameObject go in nuevos.ToList())
					foreach (MonoBehaviour mb in go.componentes.OfType<MonoBehaviour>().ToList()) Rellenar(mb);
			}
			finally { construyendo = false; }
			foreach (GameObject go in objetos.ToList()) if (go.transform.parent == null && go.activeInHierarchy && !go.persistente) Despertar(go);
			if (cargada) foreach (MonoBehaviour mb in Activos()) Mensaje(mb, "OnLevelWasLoaded", Escenas.IndexOf(escena));
		}

		// ---------------------------------------------------------------- objects

		internal static void Registrar(GameObject go) { objetos.Add(go); }
		internal static List<GameObject> Objetos() { return objetos.Where(go => !go.destruido).ToList(); }

		internal static GameObject Buscar(string nombre)
		{
			GameObject hallado = null;
			foreach (GameObject go in objetos)
				if (!go.destruido && go.name == nombre) { if (go.activeInHierarchy) return go; hallado = go; }
			// A name with no object at all gives a new blank object here, unless no scene is
			// running or the scene lists the name in Ausentes. Unity's GameObject.Find gives null
			// for any name without an active object.
			if (hallado != null || escenaActual == null || escenaActual.Ausentes.Contains(nombre)) return null;
			return new GameObject(nombre);
		}

		static GameObject BuscarCualquiera(string nombre)
		{
			return objetos.FirstOrDefault(go => !go.destruido && go.name == nombre)
				?? objetos.FirstOrDefault(go => !go.destruido && string.Equals(go.name, nombre, StringComparison.OrdinalIgnoreCase));
		}

		internal static bool EsDelMotor(Type t) { return t.Assembly == typeof(Motor).Assembly; }

		internal static Type Tipo(string nombre)
		{
			return typeof(Motor).Assembly.GetType("UnityEngine." + nombre) ?? typeof(Motor).Assembly.GetType(nombre)
				?? (juego ?? Assembly.Load("Assembly-CSharp")).GetType(nombre);
		}

		internal static void Agregado(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || construyendo || !c.gameObject.activeInHierarchy) return;
			Rellenar(mb);
			DespertarUno(mb);
		}

		static void Despertar(GameObject go)
		{
			foreach (MonoBehaviour mb in go.componentes.OfType<MonoBehaviour>().ToList()) DespertarUno(mb);
			foreach (Transform h in go.transform) if (h.gameObject.activo) Despertar(h.gameObject);
		}

		static void DespertarUno(MonoBehaviour mb)
		{
			if (!mb.despierto) { mb.despierto = true; Llamar(mb, "Awake"); }
			if (mb.enabled && mb.gameObject.activeInHierarchy) Llamar(mb, "OnEnable");
		}

		internal static void CambioActivo(GameObject go, bool antes)
		{
			if (construyendo || antes == go.activeInHierarchy) return;
			if (go.activeInHierarchy) { Despertar(go); return; }
			Apagar(go);
		}

		static void Apagar(GameObject go)
		{
			foreach (MonoBehaviour mb in go.componentes.OfType<MonoBehaviour>())
			{
				if (mb.enabled && mb.despierto) Llamar(mb, "OnDisable");
				rutinas.RemoveAll(r => r.dueno == mb);
			}
			foreach (Transform h in go.transform) Apagar(h.gameObject);
		}

		internal static void CambioHabilitado(Behaviour b)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb == null || construyendo || !mb.despierto || !mb.gameObject.activeInHierarchy) return;
			Llamar(mb, mb.enabled ? "OnEnable" : "OnDisable");
		}

		internal static void Destruir(Object o, float t)
		{
			destrucciones.Add(new KeyValuePair<float, Object>(Time.time + t, o));
		}

		/// <summary>
		/// Destroying sends no OnDisable or OnDestroy to the scripts here, unlike Unity, which
		/// sends both. The scene change calls Apagar first, so there OnDisable does arrive.
		/// </summary>
		static void DestruirYa(Object o)
		{
			if (o.destruido) return;
			GameObject go = o as GameObject;
			if (go != null)
			{
				foreach (Transform h in go.transform) DestruirYa(h.gameObject);
				foreach (Component c in go.componentes) c.destruido = true;
				go.destruido = true;
				objetos.Remove(go);
				if (go.transform.parent != null) go.transform.parent.hijos.Remove(go.transform);
				return;
			}
			Component comp = (Component)o;
			comp.destruido = true;
			comp.gameObject.componentes.Remove(comp);
		}

		internal static GameObject Clonar(GameObject original)
		{
			construyendo = true;
			GameObject copia = Copiar(original, original.name + "(Clone)");
			construyendo = false;
			Despertar(copia);
			return copia;
		}

		// The object, its scripts and its children, as Unity's Instantiate copies a whole hierarchy.
		static GameObject Copiar(GameObject original, string nombre)
		{
			GameObject copia = new GameObject(nombre) { tag = original.tag };
			foreach (Component c in original.componentes.Where(c => !(c is Transform)))
			{
				Component nuevo = copia.AddComponent(c.GetType());
				for (Type t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.DeclaringType.Assembly != typeof(Motor).Assembly) f.SetValue(nuevo, f.GetValue(c));
			}
			copia.transform.localScale = original.transform.localScale;
			foreach (Transform h in original.transform)
			{
				GameObject hijo = Copiar(h.gameObject, h.name);
				hijo.activo = h.gameObject.activo;
				hijo.transform.parent = copia.transform;
				hijo.transform.localPosition = h.localPosition;
			}
			return copia;
		}

		// ---------------------------------------------------------------- what the scene files held

		// A public field still null at Awake: a script is the scene's one instance (added to the
		// field's own object when the scene has none); a GameObject or an engine component is the scene's object named
		// like the field (made blank when absent); an asset is a blank placeholder named after the field.
		static void Rellenar(MonoBehaviour mb)
		{
			for (Type t = mb.GetType(); t != null && !EsDelMotor(t); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					if (f.GetValue(mb) != null || f.FieldType.IsValueType || vacios.Contains(Tuple.Create((Component)mb, f.Name))) continue;
					object valor = Relleno(f.FieldType, f.Name, mb.gameObject);
					if (valor != null) f.SetValue(mb, valor);
				}
		}

		static object Relleno(Type t, string nombre, GameObject propio)
		{
			if (t == typeof(string)) return "";
			if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
			if (typeof(MonoBehaviour).IsAssignableFrom(t))
			{
				Object hallado = objetos.SelectMany(go => go.componentes).FirstOrDefault(c => t.IsInstanceOfType(c));
				return hallado ?? (t.IsAbstract ? null : propio.AddComponent(t));
			}
			if (t == typeof(GameObject)) return BuscarCualquiera(nombre) ?? new GameObject(nombre);
			if (typeof(Component).IsAssignableFrom(t)) return (BuscarCualquiera(nombre) ?? new GameObject(nombre)).GetComponent(t);
			if (t == typeof(GUIStyle)) return new GUIStyle { name = nombre };
			if (t == typeof(Material)) return new Material(nombre);
			if (typeof(Object).IsAssignableFrom(t) && !t.IsAbstract) { Object o = (Object)Activator.CreateInstance(t, true); o.name = nombre; return o; }
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(t);
			if (t.IsSerializable && t.GetConstructor(Type.EmptyTypes) != null && !EsDelMotor(t)) return Activator.CreateInstance(t);
			return null;
		}

		// A field that the scene set to null (f=null) stays empty: the lost scene left it unset.
		static readonly HashSet<Tuple<Component, string>> vacios = new HashSet<Tuple<Component, string>>();

		static void Asignar(Component c, string campo, string texto)
		{
			FieldInfo f = c.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (f == null && campo == "enabled" && c is Behaviour) { ((Behaviour)c).enabled = bool.Parse(texto); return; }
			if (f == null && campo == "enabled" && c is Renderer) { ((Renderer)c).enabled = bool.Parse(texto); return; }
			if (f == null) throw new ArgumentException("no field " + c.GetType().Name + "." + campo);
			if (texto == "null") { vacios.Add(Tuple.Create(c, f.Name)); return; }
			Type t = f.FieldType;
			object valor;
			if (t == typeof(string)) valor = texto;
			else if (t.IsEnum) valor = Enum.Parse(t, texto);
			else if (t.IsPrimitive) valor = Convert.ChangeType(texto, t, System.Globalization.CultureInfo.InvariantCulture);
			else if (t == typeof(Vector3)) { float[] v = texto.Split(',').Select(s => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray(); valor = new Vector3(v[0], v[1], v.Length > 2 ? v[2] : 0); }
			else if (t.IsArray) { string[] partes = texto.Split(','); Array a = Array.CreateInstance(t.GetElementType(), partes.Length); for (int i = 0; i < partes.Length; i++) a.SetValue(Objeto(t.GetElementType(), partes[i], c.gameObject), i); valor = a; }
			else valor = Objeto(t, texto, c.gameObject);
			f.SetValue(c, valor);
		}

		static object Objeto(Type t, string nombre, GameObject propio)
		{
			if (t == typeof(GameObject)) return BuscarCualquiera(nombre) ?? new GameObject(nombre);
			if (typeof(Component).IsAssignableFrom(t)) return (BuscarCualquiera(nombre) ?? new GameObject(nombre)).GetComponent(t);
			return Relleno(t, nombre, propio);
		}

		// ---------------------------------------------------------------- messages, Invoke and coroutines

		static readonly Dictionary<Tuple<Type, string>, MethodInfo> metodos = new Dictionary<Tuple<Type, string>, MethodInfo>();

		static MethodInfo Metodo(Type t, string nombre)
		{
			Tuple<Type, string> clave = Tuple.Create(t, nombre);
			MethodInfo m;
			if (metodos.TryGetValue(clave, out m)) return m;
			for (Type b = t; b != null && m == null && !EsDelMotor(b); b = b.BaseType)
				m = b.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == nombre);
			return metodos[clave] = m;
		}

		internal static object Llamar(MonoBehaviour mb, string nombre, params object[] argumentos)
		{
			MethodInfo m = Metodo(mb.GetType(), nombre);
			if (m == null || mb.destruido) return null;
			try
			{
				object r = m.Invoke(mb, m.GetParameters().Length == 0 ? null : argumentos);
				if (r is IEnumerator && (nombre == "Start" || nombre == "Awake" || nombre == "OnEnable")) IniciarRutina(mb, (IEnumerator)r);
				return r;
			}
			catch (TargetInvocationException e) { Error(mb.GetType().Name + "." + nombre, e.InnerException); }
			catch (ArgumentException e) { Error(mb.GetType().Name + "." + nombre, e); }
			return null;
		}

		static void Mensaje(MonoBehaviour mb, string nombre, object argumento)
		{
			MethodInfo m = Metodo(mb.GetType(), nombre);
			if (m == null) return;
			Llamar(mb, nombre, argumento);
		}

		static void Error(string donde, Exception e)
		{
			string lugar = new System.Diagnostics.StackTrace(e, true).GetFrames()?.FirstOrDefault(f => f.GetFileLineNumber() > 0) is System.Diagnostics.StackFrame f
				? " (" + Path.GetFileName(f.GetFileName()) + ":" + f.GetFileLineNumber() + ")" : "";
			Escribir("error in " + donde + ": " + e.GetType().Name + ": " + e.Message + lugar);
		}

		internal static void Programar(MonoBehaviour mb, string metodo, float t)
		{
			programas.Add(new Programa { dueno = mb, metodo = metodo, hasta = Time.time + t });
		}
		internal static void Cancelar(MonoBehaviour mb, string metodo) { programas.RemoveAll(p => p.dueno == mb && (metodo == null || p.metodo == metodo)); }

		internal static Coroutine IniciarRutina(MonoBehaviour mb, IEnumerator cuerpo)
		{
			Rutina r = new Rutina { dueno = mb, cuerpo = cuerpo };
			if (cuerpo == null) { r.handle.terminada = true; return r.handle; }
			rutinas.Add(r);
			Avanzar(r);
			return r.handle;
		}

		static bool Lista(Rutina r)
		{
			if (r.dueno == null) { rutinas.Remove(r); return false; }
			if (r.cuadro == cuadro) return false;
			if (r.espera is WaitForSeconds) return Time.time + 1e-4f >= r.hasta;
			if (r.espera is Coroutine) return ((Coroutine)r.espera).terminada;
			return true;
		}

		static void Avanzar(Rutina r)
		{
			r.cuadro = cuadro;
			bool sigue;
			try { sigue = r.cuerpo.MoveNext(); }
			catch (Exception e) { Error(r.dueno.GetType().Name + " coroutine", e); sigue = false; }
			if (!sigue) { rutinas.Remove(r); r.handle.terminada = true; return; }
			r.espera = r.cuerpo.Current;
			if (r.espera is WaitForSeconds) r.hasta = Time.time + ((WaitForSeconds)r.espera).segundos;
			if (r.espera is IEnumerator) r.espera = IniciarRutina(r.dueno, (IEnumerator)r.espera);
		}

		// ---------------------------------------------------------------- the player's events

		static void En(int c, Action a)
		{
			List<Action> lista;
			if (!pasos.TryGetValue(c, out lista)) pasos[c] = lista = new List<Action>();
			lista.Add(a);
		}

		static void Preparar(Evento e)
		{
			// Input lands only on frame boundaries: a time is rounded up to the next 1/30 s frame,
			// so 0.5 s is frame 15 and 0.51 s (15.3) is frame 16. The 1e-4 keeps float error just
			// above a whole frame from pushing an event one frame later.
			int c = (int)Math.Ceiling(e.Tiempo / Time.Paso - 1e-4);
			string dato = e.Datos.Length > 0 ? e.Datos[0] : "";
			switch (e.Tipo)
			{
				case "click":
					Vector2 punto = Punto(dato);
					En(c, () => Pulsar(punto));
					En(c + 1, Soltar);
					break;
				case "button":
					En(c, () =>
					{
						GUI.Elemento b = guiAnterior.FirstOrDefault(x => x.tipo == "button" && x.texto == dato)
							?? guiAnterior.FirstOrDefault(x => x.tipo == "button" && string.Equals(x.texto, dato, StringComparison.OrdinalIgnoreCase));
						if (b == null) { Escribir("button " + dato + ": not on the screen"); return; }
						Pulsar(b.rect.center);
						En(cuadro + 1, Soltar);
					});
					break;
				case "tap":
				case "drag":
					GameObject objeto = null;
					En(c, () =>
					{
						objeto = Tocable(dato);
						if (objeto == null || objeto.destruido) { Escribir(e.Tipo + " " + dato + ": no such object on the screen"); objeto = null; return; }
						Tocado = objeto;
						Pulsar(EnPantalla(objeto));
						Enviar(objeto, "OnMouseDown", null);
					});
					int fin = c + 1;
					if (e.Tipo == "drag")
					{
						Vector2 destino = Punto(e.Datos[1]);
						En(c + 1, () =>
						{
							if (objeto == null) return;
							Tocado = objeto;
							Mover(destino);
							Enviar(objeto, "OnMouseDrag", null);
						});
						fin = c + 2;
					}
					En(fin, () =>
					{
						if (objeto == null) return;
						Tocado = objeto;
						Soltar();
						Enviar(objeto, "OnMouseUp", null);
					});
					break;
				case "swipe":
					Vector2 centro = new Vector2(Screen.width / 2f, Screen.height / 2f);
					Vector2 paso = dato == "up" ? new Vector2(0, -300) : dato == "down" ? new Vector2(0, 300) : dato == "left" ? new Vector2(-300, 0) : new Vector2(300, 0);
					En(c, () => Pulsar(centro));
					En(c + 1, () => Mover(centro + paso));
					En(c + 2, Soltar);
					break;
				case "key":
					KeyCode k = (KeyCode)Enum.Parse(typeof(KeyCode), dato, true);
					En(c, () => Input.teclasAbajo.Add(k));
					break;
				case "hit":
					En(c, () =>
					{
						GameObject a = Tocable(e.Datos[0]), b = Tocable(e.Datos[1]);
						if (a == null || b == null) { Escribir("hit " + e.Datos[0] + " " + e.Datos[1] + ": no such object on the screen"); return; }
						if (Time.timeScale == 0 || !Choca(a) || !Choca(b)) { Escribir("hit " + e.Datos[0] + " " + e.Datos[1] + ": no touch, a collider is off or the game is paused"); return; }
						Chocar(a, b);
						if (!a.destruido && !b.destruido) Chocar(b, a);
					});
					break;
			}
		}

		// Unity sends mouse events and triggers only to an object whose collider is on: of several of one name, that one.
		static GameObject Tocable(string nombre)
		{
			return objetos.FirstOrDefault(go => !go.destruido && go.name == nombre && Choca(go)) ?? Buscar(nombre);
		}

		// As in Unity, no trigger reaches or leaves an inactive object or a disabled collider.
		static bool Choca(GameObject go)
		{
			// An object with no collider counts as touchable here, since All is true for an empty
			// list, while in Unity such an object gets no mouse or trigger events.
			return go.activeInHierarchy && go.componentes.OfType<Collider>().All(c => c.enabled);
		}

		static void Chocar(GameObject a, GameObject b)
		{
			Collider otro = b.GetComponent<Collider>();
			Enviar(a, "OnTriggerEnter", otro);
			// Enter and Stay go out once each, and no OnTriggerExit follows, whatever isTrigger
			// says. Unity sends Stay every frame while they overlap, sends Exit when they part,
			// and sends trigger messages only when a collider is a trigger.
			Enviar(a, "OnTriggerStay", otro);
			// OnControllerColliderHit goes to the object whether or not it has a
			// CharacterController, while in Unity it comes only from CharacterController.Move.
			Enviar(a, "OnControllerColliderHit", new ControllerColliderHit { collider = otro });
		}

		static void Enviar(GameObject go, string mensaje, object argumento)
		{
			foreach (MonoBehaviour mb in go.componentes.OfType<MonoBehaviour>().ToList())
				if (go.activeInHierarchy) Mensaje(mb, mensaje, argumento);
		}

		// GUI points are from the top left; Input's from the bottom left.
		static Vector2 Punto(string texto)
		{
			string[] p = texto.Split(',');
			return new Vector2(float.Parse(p[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture));
		}

		static Vector2 EnPantalla(GameObject go)
		{
			Camera cam = Camera.main;
			Vector3 p = cam == null ? new Vector3(Screen.width / 2f, Screen.height / 2f, 0) : cam.WorldToScreenPoint(go.transform.position);
			return new Vector2(p.x, Screen.height - p.y);
		}

		static void Pulsar(Vector2 gui)
		{
			GUI.pulsacion = gui;
			Input.raton = new Vector3(gui.x, Screen.height - gui.y, 0);
			Input.abajo[0] = Input.pulsado[0] = true;
			Input.toques.Clear();
			Input.toques.Add(new Touch { position = Input.raton, phase = TouchPhase.Began });
		}

		static void Mover(Vector2 gui)
		{
			Input.raton = new Vector3(gui.x, Screen.height - gui.y, 0);
			Input.toques.Clear();
			Input.toques.Add(new Touch { position = Input.raton, phase = TouchPhase.Moved });
		}

		static void Soltar()
		{
			Input.arriba[0] = true;
			Input.pulsado[0] = false;
			Input.toques.Clear();
			Input.toques.Add(new Touch { position = Input.raton, phase = TouchPhase.Ended });
		}
	}
}
