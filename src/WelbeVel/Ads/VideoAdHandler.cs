/*
 * Shows a rewarded video through the HeyzapHandler singleton and runs a caller-supplied action
 * when the video result completes. ShowRewardVideo stores the action in shared static state,
 * subscribes both result handlers, and requests a preload when no video is available. Whichever
 * handler fires unsubscribes both and preloads again. Success runs the action and sets the loading
 * screen's ad cooldown, while failure shows a localized error box.
 */
using UnityEngine;
using WelbeVel.LoadingScreen;
using WelbeVel.UI;

namespace WelbeVel.Ads
{
	public static class VideoAdHandler
	{
		/// <summary>
		/// Holds only one pending action, so a second call made before a result arrives replaces
		/// the first.
		/// </summary>
		static System.Action callBack;

		public static void ShowRewardVideo(System.Action cb)
		{
			callBack = cb;
			// Removing both handlers before adding them keeps each subscribed once, even after
			// repeated calls.
			HeyzapHandler.Instance.OnRewardedVideoAdResultComplete -= OnVideoCompleted;
			HeyzapHandler.Instance.OnRewardedVideoAdShowFailed -= OnVideoFailed;
			HeyzapHandler.Instance.OnRewardedVideoAdResultComplete += OnVideoCompleted;
			HeyzapHandler.Instance.OnRewardedVideoAdShowFailed += OnVideoFailed;

			if(!HeyzapHandler.Instance.IsRewardedVideoAvailable())
			{
				HeyzapHandler.Instance.PreloadRewardedVideoAd();
			}
			HeyzapHandler.Instance.ShowRewardedVideoAds();
		}

		private static void OnVideoCompleted(string name)
		{
			if(callBack != null)
				callBack();
			// Clearing the action stops a later completion event from running the same reward a
			// second time.
			callBack = null;
			HeyzapHandler.Instance.OnRewardedVideoAdResultComplete -= OnVideoCompleted;
			HeyzapHandler.Instance.OnRewardedVideoAdShowFailed -= OnVideoFailed;
			HeyzapHandler.Instance.PreloadRewardedVideoAd();
			LoadingScreen.LoadingScreen.Instance.SetAdCooldown();
		}

		private static void OnVideoFailed(string name)
		{
			string errorMsg = I2.Loc.ScriptLocalization.Get("Messages/Video Ad Error");
			// Falls back to fixed English text when the localization lookup returns nothing.
			if (string.IsNullOrEmpty(errorMsg)) {
				errorMsg = "Unable to show a video ad";
			}
			string errorTitle = I2.Loc.ScriptLocalization.Get("Messages/Error Title");
			if (string.IsNullOrEmpty(errorTitle)) {
				errorTitle = "Error";
			}
			MenuManager.Instance.MessageBox(errorMsg, errorTitle, MessageType.Okay);

			HeyzapHandler.Instance.OnRewardedVideoAdShowFailed -= OnVideoFailed;
			HeyzapHandler.Instance.OnRewardedVideoAdResultComplete -= OnVideoCompleted;
			HeyzapHandler.Instance.PreloadRewardedVideoAd();
		}
	}
}
