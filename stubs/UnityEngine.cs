// Plain stand-in for the Unity engine and the Unity Ads service: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string tag;
		public bool activeSelf;
		public Transform transform = new Transform();

		public bool CompareTag(string tag) => this.tag == tag;

		public void SetActive(bool value) => activeSelf = value;
	}

	public class Transform
	{
		public Vector3 position;

		public static implicit operator bool(Transform transform) => transform != null;
	}

	public class Collider
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour
	{
		public GameObject gameObject = new GameObject();

		/// <summary>
		/// Unlike Unity's SendMessage, this reaches only non-public methods on this object itself
		/// and throws when none matches.
		/// </summary>
		public void SendMessage(string method, params object[] args) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();

		public static int GetInt(string key) => ints.GetValueOrDefault(key);

		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Random
	{
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Debug.Log("Loaded level " + name);
		}
	}
}

namespace UnityEngine.UI { }

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static void Show(string zoneId, ShowOptions options = null)
		{
			Debug.Log("Showing Unity ad " + zoneId);
			// Always reports Finished at once, unlike the real ad service.
			options?.resultCallback(ShowResult.Finished);
		}
	}
}
