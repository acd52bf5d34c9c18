// Does the engine's part for the game's scripts, as Unity would on a device: loads a scene, runs
// its frames and puts the pointer down. What it prints is the device's log, from the bridge stand-in.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// A game script that reports what the player clicks.
class ClickReporter : MonoBehaviour {
	void Update() {
		Util.showClick();
	}
}

static class Program {
	static GameObject AddWidget(string name, Transform parent, float y, Type graphic) {
		GameObject widget = new GameObject(name, typeof(RectTransform), graphic);
		widget.transform.SetParent(parent);
		RectTransform rect = (RectTransform)widget.transform;
		rect.anchoredPosition = new Vector2(0, y);
		rect.sizeDelta = new Vector2(200, 50);
		return widget;
	}

	static void Main() {
		Application.LoadLevel("Menu");
		Transform canvas = new GameObject("Canvas", typeof(RectTransform)).transform;
		AddWidget("Resume", canvas, 0, typeof(Text)).GetComponent<Text>().text = "resume";
		AddWidget("Price", canvas, 100, typeof(Text)).GetComponent<Text>().text = "4.99";
		AddWidget("Ad", canvas, 200, typeof(Image)).GetComponent<Image>().sprite = new Sprite { name = "btn_ad" };
		AddWidget("Video", canvas, 300, typeof(Image)).GetComponent<Image>().sprite = new Sprite { name = "btn_video" };
		new GameObject("EventSystem", typeof(EventSystem), typeof(ClickReporter));
		new GameObject("Ads", typeof(AdsManager));

		Console.WriteLine("-- six minutes of frames");
		for (int i = 0; i < 720; i++)
			EngineHost.RunFrame(0.5f);

		Console.WriteLine("-- a click on the price label");
		Input.mousePosition = new Vector3(10, 110, 0);
		Input.mouseButtonDown = 0;
		EngineHost.RunFrame(0.5f);

		Console.WriteLine("-- relabel, hide, then the dump of what stays");
		Util.modifTe(canvas);
		Util.hideByAnImgSprite("Menu", "btn_ad,");
		Util.hideByAnImgTheSprite("", "btn_video,");
		Util.showAllGameObj();

		Console.WriteLine("-- the next scene");
		Application.LoadLevel("Game");
		new GameObject("Ads", typeof(AdsManager));
	}
}
