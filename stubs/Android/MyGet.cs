// Stand-in for the Android side, not a device nor an ad or sign-in service: the game's Java bridge
// class com.obterel.comms.MyGet, reached through AndroidJavaClass. Each call prints one line on
// standard output, the device's log.
using System;

namespace com.obterel.comms {
	public class MyGet {
		// What the device reports: 0 (no ad ready, nothing claimed) unless the host sets it.
		public static int showAdStatus = 0;
		public static int loginStatus = 0;

		public static void showBan(int type) {
			Console.WriteLine("MyGet.showBan(" + type + ")");
		}

		public static void showAd() {
			Console.WriteLine("MyGet.showAd()");
		}

		public static void viewJlVideo(string id) {
			Console.WriteLine("MyGet.viewJlVideo(\"" + id + "\")");
		}

		public static int getShowAdStatus() {
			Console.WriteLine("MyGet.getShowAdStatus() = " + showAdStatus);
			return showAdStatus;
		}

		public static void exit() {
			Console.WriteLine("MyGet.exit()");
		}

		public static void viewVideo() {
			Console.WriteLine("MyGet.viewVideo()");
		}

		public static int login() {
			Console.WriteLine("MyGet.login() = " + loginStatus);
			return loginStatus;
		}

		public static void callFeeds(int type) {
			Console.WriteLine("MyGet.callFeeds(" + type + ")");
		}

		public static void log(string msg) {
			Console.WriteLine(msg);
		}
	}
}
