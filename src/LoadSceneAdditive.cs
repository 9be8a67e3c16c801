/*
 * Awake additively loads each scene named in Scenes, then one frame later makes the first one the
 * active scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadSceneAdditive : MonoBehaviour
{
	public String [] Scenes;
	// Use this for initialization
	void Awake ()
	{
		StartCoroutine(LoadScenes());
	}

	IEnumerator LoadScenes()
	{
		if(Scenes.Length > 0)
		{
			SceneManager.LoadScene(Scenes[0], LoadSceneMode.Additive);
			for (int i = 1; i < Scenes.Length; i++)
			{
				SceneManager.LoadScene(Scenes[i], LoadSceneMode.Additive);
			}
			// Scenes are only loaded by the next frame, so setting the active scene has to wait
			// one frame.
			yield return null;
			SceneManager.SetActiveScene(SceneManager.GetSceneByName(Scenes[0]));
		}
	}
}
