// Stand-in for the AdMob ad plug-in for Android. No ad service is reached: it prints what the
// banner would do.
using UnityEngine;

public static class AdMobAndroid
{
	public static void refreshAd() { Engine.Print("ad: banner refreshed"); }
	public static void hideBanner(bool hide) { Engine.Print(hide ? "ad: banner hidden" : "ad: banner shown"); }
}
