// Stand-in for the Unity engine.
using System;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates Unity's reflection-based message calls, running Awake, then Start, as each GameObject
/// is built.
/// </summary>
public class GameObject {
	internal bool destroyed;
	internal MonoBehaviour[] components;
	public GameObject(params MonoBehaviour[] components) {
		this.components = components;
		foreach (var c in components) c.gameObject = this;
		SendMessage("Awake");
		if (!destroyed) SendMessage("Start");
	}
	public void SendMessage(string method) {
		foreach (var c in components) c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
	}
}

public class MonoBehaviour {
	public GameObject gameObject;
	public static implicit operator bool(MonoBehaviour m) => m != null && !m.gameObject.destroyed;
	public T GetComponent<T>() where T : MonoBehaviour => (T)Array.Find(gameObject.components, c => c is T);
	/// <summary>
	/// Empty here, unlike Unity, which keeps the object through scene loads.
	/// </summary>
	public static void DontDestroyOnLoad(GameObject g) {}
	public static void DestroyImmediate(GameObject g) {
		g.destroyed = true;
		Console.WriteLine("destroyed");
		g.SendMessage("OnDestroy");
	}
}

public class AudioClip {}

public class AudioSource : MonoBehaviour {
	public AudioClip clip;
	public void Play() => Console.WriteLine("playing " + clip);
}

public static class Time {
	public static float timeScale;
}

public static class Application {
	public static float streamProgress;
	public static float GetStreamProgressForLevel(int level) => streamProgress;
	public static void LoadLevel(int level) => Console.WriteLine($"level {level} at time scale {Time.timeScale}");
}
