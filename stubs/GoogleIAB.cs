// Stand-in for Prime31's Google Play billing plugin, not the store: every purchase is refused as
// unpaid and nothing is granted.
using UnityEngine;

namespace Prime31 {
	public static class GoogleIAB {
		public static void purchaseProduct (string sku) {
			Debug.Log ("GoogleIAB: purchase of " + sku + " refused: unpaid");
		}
	}
}
