/*
 * Input vocabulary: groups, presets, actions, pan/rotate directions, move methods and mobile touch
 * controls.
 */
namespace Game.Character.Input {
	public enum InputGroup {
		CameraMove = 0,
		Character = 1,
		All = 2,
		None = 3,
	}

	public enum InputPreset {
		ThirdPerson = 0,
		RTS = 1,
		RPG = 2,
		Orbit = 3,
		FPS = 4,
		Custom = 5,
	}

	public enum InputType {
		Pan = 0,
		Zoom = 1,
		Rotate = 2,
		Move = 3,
		Reset = 4,
		Aim = 5,
		Fire = 6,
		Crouch = 7,
		Walk = 8,
		Sprint = 9,
		Jump = 10,
		Die = 11,
		WaypointPos = 12,
		ShootRope = 13,
		MeleeArm = 14,
		MeleeFoot = 15,
		Fly = 16,
		Action = 17,
		/// <summary>
		/// InputLast is 18, one past Action, so it equals the count of real inputs and can size
		/// arrays indexed by InputType.
		/// </summary>
		InputLast = 18,
	}

	public enum MousePanRotDirection {
		/// <summary>
		/// Sign gives direction and magnitude gives axis: ±1 horizontal, ±2 vertical; no member is
		/// 0.
		/// </summary>
		Horizontal_R = 1,
		Horizontal_L = -1,
		Vertical_U = 2,
		Vertical_D = -2,
	}

	public enum MoveMethod {
		Waypoint = 0,
		Stick = 1,
	}
}

namespace Game.Character.Input.Mobile {
	public enum ControlSide {
		Left = 0,
		Right = 1,
		Arbitrary = 2,
	}

	public enum ControlType {
		None = 0,
		Stick = 1,
		CameraPanel = 2,
		Button = 3,
		Zoom = 4,
		Rotate = 5,
		Pan = 6,
	}

	public enum TouchStatus {
		Invalid = 0,
		Start = 1,
		Stationary = 2,
		Moving = 3,
		End = 4,
	}
}
