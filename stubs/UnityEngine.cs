// A stand-in for the Unity engine: only what the game's scripts and the example host call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Texture2D {}
	public class AudioClip {}

	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		internal void Call(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component
	{
		// No time passes here.
		public void Invoke(string methodName, float time)
		{
			Console.WriteLine(methodName + " after " + time + " s");
			Call(methodName);
		}
	}

	public class GUITexture : Component { public Texture2D texture; }

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip, float volumeScale) { Console.WriteLine("click sound played"); }
	}

	public class GameObject
	{
		static List<GameObject> all = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name;
		public bool activeSelf = true;

		public GameObject(string name) { this.name = name; all.Add(this); }

		/// <summary>
		/// Finds inactive objects too and returns the newest of that name. Unity's Find returns
		/// only active objects.
		/// </summary>
		public static GameObject Find(string name) { return all.FindLast(o => o.name == name); }

		public T AddComponent<T>() where T : Component, new()
		{
			// Unlike Unity, no Awake or OnEnable runs here; the host sends them.
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() { return (T)(object)components.Find(c => c is T); }

		public void SetActive(bool value)
		{
			if (value == activeSelf) return;
			activeSelf = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
			if (value) SendMessage("OnEnable");
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in components) component.Call(methodName);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) { return values.ContainsKey(key) ? values[key] : 0; }

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			Console.WriteLine(key + " saved as " + value);
		}
	}
}
