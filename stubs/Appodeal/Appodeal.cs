// Stand-in for the Appodeal ad network's Unity plug-in. There is no ad network here: initialize
// caches one blank interstitial, and show prints that it was shown and caches a fresh one.
using System;
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.Api
{
	public class Appodeal
	{
		static bool cached;
		static IInterstitialAdListener listener;

		public static void setTesting(bool testing) { }

		public static void initialize(string appKey, int adTypes) { cached = true; }

		public static bool isLoaded(int adTypes) { return cached; }

		public static bool isPrecache(int adTypes) { return cached; }

		public static void setInterstitialCallbacks(IInterstitialAdListener callbacks) { listener = callbacks; }

		public static void show(int adTypes)
		{
			if (!cached) return;
			Console.WriteLine("Appodeal: interstitial shown");
			listener?.onInterstitialShown();
			listener?.onInterstitialClosed();
		}
	}
}

namespace AppodealAds.Unity.Common
{
	public interface IInterstitialAdListener
	{
		void onInterstitialLoaded();
		void onInterstitialFailedToLoad();
		void onInterstitialShown();
		void onInterstitialClicked();
		void onInterstitialClosed();
	}
}
