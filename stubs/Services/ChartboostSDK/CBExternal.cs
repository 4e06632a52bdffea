// Stand-in for the Chartboost plug-in (not the ad service): each call prints what it was asked to do.
using UnityEngine;

namespace ChartboostSDK;

public static class CBExternal {
	public static void init() => Debug.Log("Chartboost: init");

	public static void showInterstitial(CBLocation location) => Debug.Log("Chartboost: show interstitial at " + location);

	public static void cacheInterstitial(CBLocation location) => Debug.Log("Chartboost: cache interstitial at " + location);
}
