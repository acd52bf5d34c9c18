/*
 * Shared character vocabulary: enums for player stats, camera effects, animation and attack
 * states, damage kinds, factions, relations, targets, camera modes and stat panels, plus an
 * Obstacle struct that bundles an obstacle's type, wall point and normal, height and distance.
 */
namespace Game.Character {
	public enum PlayerInfoType {
		Money = 0,
		Gems = 1,
		Experience = 2,
		LvL = 3,
		VipLvL = 4,
		UpgradePoints = 5,
		AllReceivedGems = 6,
		TotalReceivedMoney = 7,
		TotalSpentMoney = 8,
		TotalTimeInGame = 9,
	}
}

namespace Game.Character.CameraEffects {
	/// <summary>
	/// Game.Character.Modes also declares an enum named Type, and System.Type exists too, so code
	/// importing more than one of these namespaces must qualify the name.
	/// </summary>
	public enum Type {
		Explosion = 0,
		Stomp = 1,
		Earthquake = 2,
		Yes = 3,
		No = 4,
		FireKick = 5,
		SprintShake = 6,
	}
}

namespace Game.Character.CharacterController {
	public enum AnimState {
		Move = 0,
		MoveAim = 1,
		Crouch = 2,
		Death = 3,
		Obstacle = 4,
		Jump = 5,
		WallClimb = 6,
		GetInOutVehicle = 7,
		Fly = 8,
		FlyAim = 9,
	}

	public enum DamageType {
		立即 = 0,
		近战 = 1,
		子弹 = 2,
		爆炸 = 3,
		液体 = 4,
		碰撞 = 5,
		能量 = 6,
	}

	public enum Faction {
		NoneFaction = 0,
		Player = 1,
		Civilian = 2,
		Gang = 3,
		Police = 4,
		Military = 5,
		Rednecks = 6,
		Mafia = 7,
		Yakuza = 8,
		Transformer = 9,
		Boss = 10,
	}

	public enum HitEffectType {
		Blood = 0,
		Sparks = 1,
	}

	public struct Obstacle {
		public ObstacleType Type;
		public UnityEngine.Vector3 WallPoint;
		public UnityEngine.Vector3 WallNormal;
		public float Height;
		public float Distance;
	}

	public enum ObstacleType {
		None = 0,
		ObstacleLow = 1,
		ObstacleMedium = 2,
		ObstacleHigh = 3,
	}

	public enum RangedAttackState {
		/// <summary>
		/// None is -1, so a default or zero-initialised RangedAttackState is Idle, not None.
		/// </summary>
		None = -1,
		Idle = 0,
		Shoot = 1,
		Recharge = 2,
		ShootInFriendly = 3,
	}

	public enum Relations {
		Friendly = 0,
		Neutral = 1,
		Hostile = 2,
	}

	public enum TargetType {
		Enemy = 0,
		Default = 1,
		UseObject = 2,
		None = 3,
	}
}

namespace Game.Character.Events {
	public enum EventType {
		Effect = 0,
		ConfigParam = 1,
		ConfigMode = 2,
		LookAt = 3,
		CustomMessage = 4,
	}
}

namespace Game.Character.Modes {
	public enum Type {
		ThirdPerson = 0,
		ThirdPersonVehicle = 1,
		RTS = 2,
		RPG = 3,
		LookAt = 4,
		Orbit = 5,
		Dead = 6,
		FPS = 7,
		Debug = 8,
		None = 9,
		Shop = 10,
		Fly = 11,
		ThirdPersonBig = 12,
		Shark = 13,
		Aircraft = 14,
	}
}

namespace Game.Character.Stats {
	[System.Serializable]
	public enum PanelsList {
		/// <summary>
		/// none is -1, so an unassigned PanelsList field holds MeleeWeapon (0).
		/// </summary>
		none = -1,
		MeleeWeapon = 0,
		RangeWeapon = 1,
		Fly = 2,
		Personage = 3,
		Car = 4,
		Defence = 5,
		Special = 6,
	}
}
