// Stand-ins for the ad services (Chartboost, Unity Ads), not the services: they show nothing and
// write each request to the log.
using UnityEngine;

namespace ChartboostSDK {
	public static class Chartboost {
		public static void showInterstitial () {
			Debug.Log ("Chartboost: interstitial requested (stand-in, nothing shown)");
		}
		public static void showMoreApps () {
			Debug.Log ("Chartboost: more-games page requested (stand-in, nothing shown)");
		}
	}
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static void Show () {
			Debug.Log ("Unity Ads: video requested (stand-in, nothing shown)");
		}
	}
}
