/*
 * One-method contract that hands a renderer an array of world positions.
 */
namespace Game.GPS {
	public interface IGPSRenderer {
		void SetPositions(UnityEngine.Vector3[] positions);
	}
}
