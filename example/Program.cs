/*
 * Drives the game code from the console: it registers the loading screen and menu, prints every
 * event, loads the scenes named by the arguments and shows the scene state after one frame. Each
 * input line then asks for a reward video or calls the LoadInScenesEvents method named by its
 * first word, runs a frame and prints any pending message.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using WelbeVel.Ads;
using WelbeVel.LoadingScreen;
using WelbeVel.UI;

Player.Add(new LoadingScreen());
Player.Add(new MenuManager());
LoadInScenesEvents.SetCampaign += value => Console.WriteLine("campaign " + value);
LoadInScenesEvents.SetMission += value => Console.WriteLine("mission " + value);
LoadInScenesEvents.SetDifficulty += value => Console.WriteLine("difficulty " + value.Value);
LoadInScenesEvents.loadNextMission += () => Console.WriteLine("next mission");
LoadInScenesEvents.restartMission += () => Console.WriteLine("restart mission");
Player.Add(new LoadSceneAdditive { Scenes = args });
Player.NextFrame();
Console.WriteLine("scenes: " + string.Join(" ", SceneManager.Loaded) + "; active: " + SceneManager.Active);

string line;
while ((line = Console.ReadLine()) != null)
{
	var press = line.Split(' ');
	if (press[0] == "video")
		VideoAdHandler.ShowRewardVideo(() => Console.WriteLine("reward"));
	else
		typeof(LoadInScenesEvents).GetMethod(press[0])?.Invoke(null, press.Length > 1 ? new object[] { int.Parse(press[1]) } : null);
	Player.NextFrame();
	if (MenuManager.Instance.MessageText != null)
	{
		Console.WriteLine(MenuManager.Instance.MessageTitle + ": " + MenuManager.Instance.MessageText);
		// Cleared so the same message is printed only once.
		MenuManager.Instance.MessageText = null;
	}
}
