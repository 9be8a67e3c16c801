/*
 * Awake stores the instance in Instance, and SetAdCooldown sets NoAdUntil to three minutes after
 * the call.
 */
using System;
using UnityEngine;

namespace WelbeVel.LoadingScreen
{
	public class LoadingScreen : MonoBehaviour
	{
		public static LoadingScreen Instance;
		public DateTime NoAdUntil;

		void Awake()
		{
			Instance = this;
		}

		public void SetAdCooldown()
		{
			NoAdUntil = DateTime.Now.AddMinutes(3);
		}
	}
}
