// Stand-in for the Heyzap ad service, which is not rebuilt here.
using System;
using System.Collections;
using UnityEngine;

namespace WelbeVel.Ads
{
	public class HeyzapHandler : MonoBehaviour
	{
		public static HeyzapHandler Instance = new HeyzapHandler();
		public event Action<string> OnRewardedVideoAdResultComplete;
		public event Action<string> OnRewardedVideoAdShowFailed;
		bool loaded;

		public bool IsRewardedVideoAvailable()
		{
			return loaded;
		}

		public void PreloadRewardedVideoAd()
		{
			StartCoroutine(Load());
		}

		IEnumerator Load()
		{
			yield return null;
			loaded = true;
		}

		public void ShowRewardedVideoAds()
		{
			if (loaded)
			{
				loaded = false;
				OnRewardedVideoAdResultComplete("rewarded");
			}
			else
				OnRewardedVideoAdShowFailed("rewarded");
		}
	}
}
