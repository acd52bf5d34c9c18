/// <summary>
/// Global-namespace types: ad results, a panel-event listener, a three-step search process
/// contract, UI panels and states, light modes and transformer forms.
/// </summary>
public enum AdsResult {
	Failed = 0,
	Skipped = 1,
	Finished = 2,
}

public interface EventWaiting {
	/// <summary>
	/// Receives the item category and whether a panel opened or closed.
	/// </summary>
	void Notify(Game.Items.ItemsTypes itemTipe, PanelAction action);
}

public interface ISeachProcess {
	void Initialize();
	void Processing();
	void Release();
}

public enum LightMode {
	UnLit = 0,
	BumpLit = 1,
}

public enum Panel {
	None = 0,
	Pause = 1,
	Map = 2,
	Shop = 3,
	Game = 4,
	UpgradePanel = 5,
	MeleeWeapon = 6,
}

public enum PanelAction {
	Open = 0,
	Close = 1,
}

public enum StateUI {
	Move = 0,
	Аttack = 1,
	SuperKick = 2,
	JosticAim = 3,
	JosticMove = 4,
}

public struct TextureParameters {
	public UnityEngine.Color color;
}

public enum TransformerForm {
	Robot = 0,
	Car = 1,
}
