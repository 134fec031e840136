// A plain stand-in for Unity, not the engine: the members called here and the work of a frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object {
	internal static List<Object> all = new();
	public Object() { all.Add(this); }
	/// <summary>
	/// Searches every Object ever constructed, since none is ever removed, unlike Unity, which
	/// skips inactive and destroyed objects.
	/// </summary>
	public static Object FindObjectOfType(System.Type type) => all.FirstOrDefault(type.IsInstanceOfType);
	/// <summary>
	/// True for any non-null reference, unlike Unity, where a destroyed object also tests false.
	/// </summary>
	public static implicit operator bool(Object o) => o != null;
}
public class GameObject : Object {
	public string tag;
	List<Component> components = new();
	public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public static GameObject FindWithTag(string tag) => all.OfType<GameObject>().FirstOrDefault(g => g.tag == tag);
}
public class Component : Object {
	public GameObject gameObject;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component {
	bool started;
	List<IEnumerator> routines = new();
	object Call(string method) => GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(this, null);
	public void StartCoroutine(string method) { var r = (IEnumerator)Call(method); if (r.MoveNext()) routines.Add(r); }
	// A frame: a quarter second of game time.
	internal static void Frame() {
		var scripts = all.OfType<MonoBehaviour>().ToList();
		foreach (var s in scripts.Where(s => !s.started)) { s.started = true; s.Call("Start"); }
		foreach (var s in scripts) { s.Call("Update"); s.routines.RemoveAll(r => !(r.Current is WaitForSeconds w && Time.time < w.end) && !r.MoveNext()); }
		foreach (var s in scripts) s.Call("OnGUI");
		Time.time += .25f * Time.timeScale;
		Input.down = null;
	}
}
public class WaitForSeconds(float seconds) { internal float end = Time.time + seconds; }
public static class Time { public static float timeScale = 1; internal static float time; }
public static class Application { public static int loadedLevel; }
public enum KeyCode { Escape }
public static class Input { internal static KeyCode? down; public static bool GetKeyDown(KeyCode key) => down == key; }
public enum TextAnchor { UpperLeft }
public class GUIStyle { public TextAnchor alignment; public int fontSize; }
public class GUISkin : Object { public GUIStyle label = new(); }
public static class GUI { public static GUISkin skin = new(); }
/// <summary>
/// Only records the text as drawn, unlike Unity, which draws a box in the layout.
/// </summary>
public static class GUILayout { internal static string drawn; public static void Box(string text) { drawn = text; } }
public class Texture2D : Object { }
public class TextMesh : Component { public string text; }
