/*
 * Checks scene loading, event delivery and the reward video flow through static state that stays
 * set from one test to the next, so each check follows its own calls.
 */
using System;
using BehaviorDesigner.Runtime;
using UnityEngine;
using UnityEngine.SceneManagement;
using WelbeVel.Ads;
using WelbeVel.LoadingScreen;
using WelbeVel.UI;
using Xunit;

public class Tests
{
	[Fact]
	public void LoadsScenesAndActivatesFirstAfterAFrame()
	{
		// Both names are expected in Loaded as soon as Add runs Awake, but the first becomes
		// active only after a frame.
		Player.Add(new LoadSceneAdditive { Scenes = new[] { "Menu", "Level1" } });
		Assert.Equal(new[] { "Menu", "Level1" }, SceneManager.Loaded);
		Player.NextFrame();
		Assert.Equal("Menu", SceneManager.Active);
	}

	[Fact]
	public void EventsReachTheirListeners()
	{
		LoadInScenesEvents.Mission(1);
		SharedInt difficulty = null;
		LoadInScenesEvents.SetDifficulty += value => difficulty = value;
		LoadInScenesEvents.Difficulty(3);
		Assert.Equal(3, difficulty.Value);
		var restarts = 0;
		LoadInScenesEvents.restartMission += () => restarts++;
		LoadInScenesEvents.RestartLevel();
		Assert.Equal(1, restarts);
	}

	[Fact]
	public void VideoFailsFirstThenRewardsOnce()
	{
		Player.Add(new LoadingScreen());
		Player.Add(new MenuManager());
		I2.Loc.ScriptLocalization.Terms["Messages/Error Title"] = "Fehler";
		var rewards = 0;
		// Expected to fail, because HeyzapHandler sets loaded only when Load resumes in a
		// NextFrame, so the error box is filled instead.
		VideoAdHandler.ShowRewardVideo(() => rewards++);
		Assert.Equal("Fehler", MenuManager.Instance.MessageTitle);
		Assert.Equal("Unable to show a video ad", MenuManager.Instance.MessageText);
		// Resumes Load, so the second request is expected to reward once and start the cooldown.
		Player.NextFrame();
		VideoAdHandler.ShowRewardVideo(() => rewards++);
		Assert.Equal(1, rewards);
		Assert.True(LoadingScreen.Instance.NoAdUntil > DateTime.Now);
	}
}
