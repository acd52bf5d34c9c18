/*
 * Kinds of objects an explosion can act on, with None at 0.
 */
namespace Game.Effects {
	public enum ExplodableTypes {
		None = 0,
		Rigidbody = 1,
		HitEntity = 2,
		BodyPartDMGReceiver = 3,
		PDO = 4,
		Ragdoll = 5,
	}
}
