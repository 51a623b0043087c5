// Stand-in for the Unity engine: only the members that src/ and the start call; nothing is drawn.
namespace UnityEngine;
using System.Reflection;
public class Object
{
	public virtual string name { get; set; }
	internal object Copy() => MemberwiseClone();
	public static Object Instantiate(Object original) { var c = (Component)original; return c.gameObject.Clone(null).comps[c.gameObject.comps.IndexOf(c)]; }
	public static void Destroy(GameObject obj) => GameObject.destroyed.Add(obj);
}
public class GameObject : Object
{
	internal static List<GameObject> scene = new(), destroyed = new();
	internal List<Component> comps = new();
	public bool active = true;
	public Transform transform => (Transform)comps[0];
	public GameObject(string name) { this.name = name; scene.Add(this); AddComponent<Transform>(); }
	public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; comps.Add(c); return c; }
	public void SetActiveRecursively(bool state) { active = state; foreach (var t in transform.children) t.gameObject.SetActiveRecursively(state); }
	internal GameObject Clone(Transform parent)
	{
		var g = (GameObject)Copy();
		scene.Add(g);
		g.comps = comps.ConvertAll(c => { var k = (Component)c.Copy(); k.gameObject = g; return k; });
		g.transform.children = new();
		g.transform.parent = parent;
		foreach (var t in transform.children) t.gameObject.Clone(g.transform);
		return g;
	}
}
public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public override string name { get => gameObject.name; set => gameObject.name = value; }
	public T GetComponent<T>() => gameObject.comps.OfType<T>().FirstOrDefault();
	// Calls the method as Unity and NGUI do; the frame ends when it returns.
	public void SendMessage(string methodName)
	{
		GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		foreach (var g in GameObject.destroyed) { g.transform.parent = null; GameObject.scene.Remove(g); }
		GameObject.destroyed.Clear();
		Input.buttonDown = false;
	}
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Transform : Component
{
	internal List<Transform> children = new();
	Transform p;
	public Transform parent { get => p; set { p?.children.Remove(this); p = value; p?.children.Add(this); } }
	public Vector3 localPosition, localScale;
	public Transform GetChild(int i) => children[i];
	public int GetChildCount() => children.Count;
	public Transform FindChild(string name) => children.Find(t => t.name == name);
}
public record struct Vector3(float x, float y, float z);
public record struct Ray(Vector3 origin);
public struct RaycastHit { public Transform transform; }
// A screen point is a point of the scene, one pixel one unit.
public class Camera : Component { public Ray ScreenPointToRay(Vector3 point) => new(point); }
public static class Input
{
	public static Vector3 mousePosition;
	public static bool buttonDown;
	public static bool GetMouseButtonDown(int button) => button == 0 && buttonDown;
}
public static class Physics
{
	// Each collider is a box 60 units wide around its local position; the newest active one hit wins.
	public static bool Raycast(Ray ray, out RaycastHit hit)
	{
		var g = GameObject.scene.LastOrDefault(g => g.active && g.comps.Any(c => c is Collider) && Math.Abs(g.transform.localPosition.x - ray.origin.x) <= 30 && Math.Abs(g.transform.localPosition.y - ray.origin.y) <= 30);
		hit = new RaycastHit { transform = g?.transform };
		return g != null;
	}
}
// The game's art can't be had: each load gives a blank placeholder named by its path.
public static class Resources { public static T Load<T>(string path) where T : Object, new() => new T { name = path }; }
