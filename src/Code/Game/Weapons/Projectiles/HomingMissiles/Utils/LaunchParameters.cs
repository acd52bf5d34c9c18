/*
 * Serializable launch settings: rocket regime, small-rocket count and stamina cost per launch.
 */
using Code.Game.Weapons.Projectiles.HomingMissiles;

namespace Code.Game.Weapons.Projectiles.HomingMissiles.Utils {
	[System.Serializable]
	public struct LaunchParameters {
		public RocketRegime rigime;
		public int NumberOfSmallRockets;
		public float staminaPerLaunch;
	}
}
