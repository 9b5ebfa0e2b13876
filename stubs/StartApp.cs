// Stand-in for the StartApp ad plug-in: no ad network is reached here, so each call only writes
// one line to the console saying what it loaded or showed.
using System;

namespace StartApp {
	public static class StartAppWrapper {
		public static void init () {
			Console.WriteLine ("StartApp: set up");
		}

		public static void loadAd () {
			Console.WriteLine ("StartApp: ad loaded");
		}

		public static void showAd () {
			Console.WriteLine ("StartApp: ad shown");
		}

		public static void showSplash () {
			Console.WriteLine ("StartApp: splash shown");
		}
	}
}
