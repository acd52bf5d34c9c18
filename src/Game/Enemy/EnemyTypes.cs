/*
 * Enemy state enums: current activity, temperament and ragdoll blending phase.
 */
namespace Game.Enemy {
	public enum ActionState {
		None = 0,
		Waypoints = 1,
		Enemy = 2,
		RunOut = 3,
	}

	public enum ActionType {
		Coward = 0,
		Neutral = 1,
		Agressive = 2,
	}

	public enum RagdollState {
		Animated = 0,
		Ragdolled = 1,
		BlendToAnim = 2,
	}
}
