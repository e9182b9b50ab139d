// Stand-in for the ad and analytics plug-in: each call prints its name and arguments; no ad, no network.
using System;

public class dornetroUnityPlugin {
	static void print (string call, object[] args) {
		Console.WriteLine (call + " (" + string.Join (", ", args) + ")");
	}

	public static void init (params object[] args) {
		print ("init", args);
	}

	public static void setWebview (params object[] args) {
		print ("setWebview", args);
	}

	public static void setIMobileBanner (params object[] args) {
		print ("setIMobileBanner", args);
	}

	public static void setIMobileIconBanner (params object[] args) {
		print ("setIMobileIconBanner", args);
	}

	public static void startGoogleAnalytics (params object[] args) {
		print ("startGoogleAnalytics", args);
	}

	public static void sendGoogleAnalyticsEvent (params object[] args) {
		print ("sendGoogleAnalyticsEvent", args);
	}
}
