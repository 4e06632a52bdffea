// Stand-in for Unity Ads' Advertisement (not the ad service): no ad is ever ready here.
namespace UnityEngine.Advertisements;

public static class Advertisement {
	public static bool IsReady() => false;

	public static void Show() => Debug.Log("Unity Ads: show");
}
