// Stand-in for the Google Mobile Ads plug-in, an ad service: a plain stand-in with no network. An
// interstitial is loaded as soon as it is asked for, and showing it writes one line and uses it up.
// Externs stands in for the native iOS bridge that GoogleMobileAds.iOS.Utils calls; it does nothing.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api {

	public class AdRequest {

		public List<string> Keywords = new List<string> ();
		public List<string> TestDevices = new List<string> ();
		public DateTime? Birthday;
		public Gender? Gender;
		public bool? TagForChildDirectedTreatment;
		public Dictionary<string, string> Extras = new Dictionary<string, string> ();

		public class Builder {

			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class AdSize {
	}

	public class AdFailedToLoadEventArgs : EventArgs {
	}

	public class CustomNativeEventArgs : EventArgs {
	}

	public class InterstitialAd {

		bool loaded;

		public InterstitialAd (string adUnitId)
		{
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void Show ()
		{
			loaded = false;
			Engine.Print ("interstitial ad shown");
		}
	}
}

namespace GoogleMobileAds.iOS {

	internal class Externs {

		public static IntPtr GADUCreateRequest ()
		{
			return IntPtr.Zero;
		}

		public static void GADUAddKeyword (IntPtr request, string keyword)
		{
		}

		public static void GADUAddTestDevice (IntPtr request, string deviceId)
		{
		}

		public static void GADUSetBirthday (IntPtr request, int year, int month, int day)
		{
		}

		public static void GADUSetGender (IntPtr request, int genderCode)
		{
		}

		public static void GADUTagForChildDirectedTreatment (IntPtr request, bool childDirectedTreatment)
		{
		}

		public static void GADUSetExtra (IntPtr request, string key, string value)
		{
		}

		public static void GADUSetRequestAgent (IntPtr request, string requestAgent)
		{
		}
	}
}
