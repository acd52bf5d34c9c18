/*
 * Three launch modes for homing rockets, numbered 0 to 2.
 */
namespace Code.Game.Weapons.Projectiles.HomingMissiles {
	public enum RocketRegime {
		BigRocket = 0,
		SmallRockets = 1,
		Holocaust = 2,
	}
}
