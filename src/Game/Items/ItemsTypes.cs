/*
 * Item vocabulary: ability and bonus kinds, item categories, preview animations and skin slots.
 */
namespace Game.Items {
	public enum AbilityType {
		Active = 0,
		Passive = 1,
		Unique = 2,
	}

	public enum BonusTypes {
		VIP = 0,
		Money = 1,
		WeaponSlot = 2,
	}

	public enum ItemsTypes {
		/// <summary>
		/// None is -1, so a default ItemsTypes is Weapon.
		/// </summary>
		None = -1,
		Weapon = 0,
		PatronContainer = 1,
		Clothes = 2,
		Accessory = 3,
		Ability = 4,
		Pack = 5,
		Bonus = 6,
		PowerUp = 7,
		Vehicle = 8,
		ColorChanger = 9,
		Medicine = 10,
		Money = 11,
	}

	public enum PreviewAnimationType {
		Idle = 0,
	}

	public enum SkinSlot {
		Head = 0,
		Face = 1,
		Body = 2,
		Arms = 3,
		Forearms = 4,
		Hands = 5,
		Thighs = 6,
		Shins = 7,
		Foots = 8,
		ExternalBody = 9,
		ExternalFoots = 10,
		ExternalForearms = 11,
		/// <summary>
		/// Accessory slots start at 100, leaving a gap after ExternalForearms (11), so slot values
		/// are not contiguous.
		/// </summary>
		Hat = 100,
		Glass = 101,
		Mask = 102,
		LeftBracelet = 103,
		RightBracelet = 104,
		LeftHuckle = 105,
		RightHuckle = 106,
		LeftPalm = 107,
		RightPalm = 108,
		LeftToe = 109,
		RightToe = 110,
	}
}
