/*
 * Shared types for global game systems: control schemes, an init/deinit contract, mark appearance,
 * and message, respawn, setting and sound kinds, plus nested enums for ad rewards, quality levels
 * and quest panels, pickups and profiles.
 */
namespace Game.GlobalComponent {
	public enum ControlsType {
		None = 0,
		Any = 1,
		Character = 2,
		OnFoot = 3,
		OnFly = 4,
		Car = 5,
		Tank = 6,
		Moto = 7,
		Bike = 8,
		Boat = 9,
		Copter = 10,
		Plane = 11,
		Mech = 12,
		Aircraft = 13,
		Shark = 14,
		Ball = 15,
	}

	/// <summary>
	/// Internal, so only code in this assembly can implement or call it; DeInit is the counterpart
	/// to Init.
	/// </summary>
	internal interface IInitable {
		void Init();
		void DeInit();
	}

	[System.Serializable]
	public struct MarkDetails {
		/// <summary>
		/// markType is a plain string rather than an enum; the attribute carries the key
		/// "MarkType".
		/// </summary>
		[SelectiveString("MarkType")]
		public string markType;
		public UnityEngine.Sprite icon;
		public UnityEngine.Color color;
		public UnityEngine.Vector3 scale;
		public UnityEngine.Vector2 offset;
		public float hideDistance;
	}

	public enum MessageType {
		Money = 0,
		HealthPack = 1,
		Item = 2,
		Bullets = 3,
		QuestItem = 4,
		QuestStart = 5,
		QuestFinished = 6,
		QuestFailed = 7,
		SitInCar = 8,
		AddQuestTime = 9,
		RadioName = 10,
		Enegry = 11,
		Experience = 12,
		Gems = 13,
		Collect = 14,
	}

	public enum RespawnedObjectType {
		/// <summary>
		/// None is -1, so a default RespawnedObjectType is Entity.
		/// </summary>
		None = -1,
		Entity = 0,
		Pickup = 1,
		CollectionItem = 2,
		Boss = 3,
	}

	public enum SystemSettingsList {
		QualityLevel = 0,
		FarClipPlane = 1,
		SoundVolume = 2,
		MusicVolume = 3,
		PerformanceDetected = 4,
	}

	public enum TypeOfSound {
		/// <summary>
		/// None is -1, so a default TypeOfSound is Explosion (0).
		/// </summary>
		None = -1,
		Explosion = 0,
		hit = 1,
		CarHit = 2,
		CarHitHuman = 3,
		CarHitCar = 4,
		Klaxon = 5,
		StrongCarHit = 6,
		KickHumen = 7,
		KickCar = 8,
		KickObj = 9,
		NormalLanding = 10,
		HardLanding = 11,
		RopeShoot = 12,
		Mech = 13,
		TransformationMain = 14,
		GetAchievment = 15,
		GetCollectionItem = 16,
		Fail = 17,
	}
}

namespace Game.GlobalComponent.HelpfulAds {
	public enum HelpfullAdsType {
		None = 0,
		Heal = 1,
		Time = 2,
		Stamina = 3,
		VehicleRepair = 4,
		Money = 5,
		Ammo = 6,
		FreeMoney = 7,
		FreeGems = 8,
		Ressurect = 9,
	}
}

namespace Game.GlobalComponent.Quality {
	/// <summary>
	/// Ordered Low to Ultra, so a numeric comparison such as level &gt;= High reads as at least
	/// High.
	/// </summary>
	public enum QualityLvls {
		Low = 0,
		Mid = 1,
		High = 2,
		Ultra = 3,
	}
}

namespace Game.GlobalComponent.Qwest {
	public enum PanelStatus {
		Open = 0,
		Close = 1,
		Undefined = 2,
	}

	public enum QwestPickupType {
		Phone = 0,
		Drug = 1,
		Alcohol = 2,
		Ball = 3,
		Book = 4,
		CameraItem = 5,
		Case = 6,
		Cigars = 7,
		CrossItem = 8,
		DocumentsFolder = 9,
		Dynamics = 10,
		FlashCard = 11,
		Hamster = 12,
		KeyCard = 13,
		Nipple = 14,
		Note_book = 15,
		Paper = 16,
	}

	public enum QwestProfileList {
		QwestStatus = 0,
		QwestArrow = 1,
	}

	public interface UpdateWaiter {
		void UpdateWaiter();
	}
}
