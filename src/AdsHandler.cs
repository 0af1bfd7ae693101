using UnityEngine;
using GoogleMobileAds.Api;

public class AdsHandler : MonoBehaviour {

	static AdsHandler instance;

	public string interstitialAdUnitId;

	InterstitialAd interstitial;

	// Made on first use and kept across scene loads.
	public static AdsHandler Instance {
		get {
			if (instance == null)
			{
				instance = new GameObject ("AdsHandler").AddComponent<AdsHandler> ();
				DontDestroyOnLoad (instance.gameObject);
			}
			return instance;
		}
	}

	// Loads an interstitial as soon as the handler is made, so the first scene to show one has it.
	void Awake () {
		InitializeAdmobInterstitial ();
	}

	public void InitializeAdmobInterstitial () {
		interstitial = new InterstitialAd (interstitialAdUnitId);
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	public void ShowAdmobInterstitial () {
		if (interstitial.IsLoaded ())
		{
			interstitial.Show ();
		}
	}
}
