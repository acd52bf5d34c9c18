// Stand-in for the Android side, not a device: the engine's Java class com.unity3d.player.UnityPlayer
// with the game's activity, reached through AndroidJavaClass.
namespace com.unity3d.player {
	public class UnityPlayer {
		public static object currentActivity = new UnityPlayerActivity();
	}

	public class UnityPlayerActivity {
		public bool isInvincible() {
			return false;
		}
	}
}
