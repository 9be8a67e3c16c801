/*
 * Awake stores the instance in Instance, and MessageBox only stores the title and text, ignoring
 * the type, for callers to read and clear.
 */
using UnityEngine;

namespace WelbeVel.UI
{
	public enum MessageType
	{
		Okay
	}

	public class MenuManager : MonoBehaviour
	{
		public static MenuManager Instance;
		public string MessageTitle;
		public string MessageText;

		void Awake()
		{
			Instance = this;
		}

		public void MessageBox(string message, string title, MessageType type)
		{
			MessageTitle = title;
			MessageText = message;
		}
	}
}
