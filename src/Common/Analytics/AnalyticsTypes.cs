/*
 * Analytics vocabulary: an action-type enum, an event-label enum and the interface that sends
 * events.
 */
namespace Common.Analytics {
	public enum AnalyticEventActionType {
		UN = 0,
		T = 1,
		M = 2,
		P = 3,
		AM = 4,
		AS = 5,
	}

	public enum EventsLabels {
		Disabled = 0,
		GamePlayed20sec = 1,
		MoneyEarned = 2,
		MoneySpent = 3,
		TotalTimeInGame = 4,
		ExitToMenu = 5,
		Settings = 6,
		Quests = 7,
		Upgrades = 8,
		Achievments = 9,
		Shop = 10,
		BackToGame = 11,
		InAppGems = 12,
		Weapon = 13,
		Skins = 14,
		Bonuses = 15,
		Money = 16,
		Patrons = 17,
		Superpowers = 18,
		Vehicles = 19,
	}

	public interface IAnalyticsManager {
		/// <summary>
		/// Overloads differ in event key (enum action type or free-form name) and value type
		/// (string or int); the last one takes only a name.
		/// </summary>
		void SendEvent(AnalyticEventActionType actionType, string valueName, string value);
		void SendEvent(AnalyticEventActionType actionType, string valueName, int value);
		void SendEvent(string eventName, string valueName, string value);
		void SendEvent(string eventName, string valueName, int value);
		void SendEvent(string eventName);
	}
}
