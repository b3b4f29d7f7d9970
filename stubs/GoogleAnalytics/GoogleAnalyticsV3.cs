// Stand-in for Google Analytics (GoogleAnalyticsV3 and its hit builder). There is no analytics
// server: a screen view is printed.
using System;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
	public void LogScreen(string title) { Console.WriteLine("Analytics: screen " + title); }

	public void LogScreen(AppViewHitBuilder builder) { LogScreen(builder.screenName); }
}

public class AppViewHitBuilder
{
	internal string screenName;

	public AppViewHitBuilder SetScreenName(string screenName)
	{
		this.screenName = screenName;
		return this;
	}
}
