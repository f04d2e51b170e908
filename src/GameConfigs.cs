using UnityEngine;
using UnityEngine.Advertisements;
using ChartboostSDK;

/// <summary>
/// The ads that the buttons show, through the static instance mee, which needs no scene.
/// </summary>
public class GameConfigs {
	public static GameConfigs mee = new GameConfigs ();

	public void ShowAd () {
		Chartboost.showInterstitial ();
	}
	public void ShowUnityAd () {
		Advertisement.Show ();
	}
	public void ShowMoreGames () {
		Chartboost.showMoreApps ();
	}
}
