// Stand-in for the Unity engine, which is not rebuilt here.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				Player.Waiting.Add(routine);
		}
	}

	public static class Player
	{
		internal static List<IEnumerator> Waiting = new List<IEnumerator>();

		public static void Add(MonoBehaviour component)
		{
			component.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}

		public static void NextFrame()
		{
			var resumed = Waiting;
			Waiting = new List<IEnumerator>();
			foreach (var routine in resumed)
				if (routine.MoveNext())
					Waiting.Add(routine);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode
	{
		Additive
	}

	public static class SceneManager
	{
		public static List<string> Loaded = new List<string>();
		public static string Active;

		/// <summary>
		/// Adds the scene at once, unlike Unity, which finishes a LoadScene call in the next frame.
		/// </summary>
		public static void LoadScene(string name, LoadSceneMode mode)
		{
			Loaded.Add(name);
		}

		public static string GetSceneByName(string name)
		{
			return Loaded.Find(scene => scene == name);
		}

		public static void SetActiveScene(string scene)
		{
			Active = scene;
		}
	}
}
