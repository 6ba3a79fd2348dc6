// Stand-in for the Unity engine, which is not rebuilt here: only the members that this project's
// code, its example and its tests use. The scene is a table of objects by name.
using System;
using System.Collections.Generic;

namespace UnityEngine {
public struct Vector3 { public float x, y, z; }
public struct Color { public float r, g, b, a; }
public class Transform { public Vector3 position; }
public class GUITexture { public Color color; }

public class MonoBehaviour {
}

public class GameObject {
	static readonly Dictionary<string, GameObject> scene = new Dictionary<string, GameObject>();
	public readonly Transform transform = new Transform();
	public readonly GUITexture guiTexture = new GUITexture();

	// A new object joins the scene, in the place of any earlier one of its name.
	public GameObject(string name) {
		scene[name] = this;
	}

	public GameObject gameObject { get { return this; } }

	public static GameObject Find(string name) {
		return scene.GetValueOrDefault(name);
	}
}

public static class Debug {
	public static void Log(object message) { Console.WriteLine(message); }
}

public static class PlayerPrefs {
	static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
	public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
	public static void SetInt(string key, int value) { ints[key] = value; }
}
}
