using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UiTests : EngineTest {
	[Fact]
	public void RecursiveLogsTheWholeSubtree() {
		GameObject root = new GameObject("Root");
		GameObject a = Label("A", root, "");
		Label("A1", a, "");
		Label("B", root, "");
		// Expects a depth-first walk with each parent before its children. Root itself is not
		// logged.
		Util.Recursive(root);
		Assert.Equal(new[] { "test>>A", "test>>A1", "test>>B" }, Lines);
	}

	[Fact]
	public void ShowAllGameObjLogsEachActiveObject() {
		Label("Title", null, "Hi");
		Picture("Icon", null, "btn");
		Label("Gone", null, "x").SetActive(false);
		// Labels log text= and pictures log image= and spriteStr= after the scene, name and tag.
		// The inactive Gone is expected to be left out.
		Util.showAllGameObj();
		Assert.Contains("test>>Menu,Title,Untagged,text=Hi,", Lines);
		Assert.Contains("test>>Menu,Icon,Untagged,image=Icon,spriteStr=btn", Lines);
		Assert.DoesNotContain(Lines, line => line.Contains("Gone"));
	}

	[Fact]
	public void ShowClickLogsTheFrontMostObjectUnderThePointer() {
		new GameObject("EventSystem", typeof(EventSystem));
		GameObject back = Picture("Back", null, "bg");
		GameObject front = Label("Front", null, "Play");
		((RectTransform)back.transform).sizeDelta = new Vector2(100, 100);
		((RectTransform)front.transform).sizeDelta = new Vector2(100, 100);
		// Both rectangles cover (0,0) to (100,100) and hold the pointer. Front was made later, so
		// it draws in front and RaycastAll lists it first. Its depth is 1 (Back's image 0, Front's
		// label 1).
		Input.mousePosition = new Vector3(50, 50, 0);
		Input.mouseButtonDown = 0;
		Util.showClick();
		Assert.Equal(new[] { "test>>count=2", "test>>Click>>{Menu},ObjName={Front,Untagged},text=Play,no_img,",
			"test>>\tFront:Untagged,Front=1", "test>>\tFront:Front;Play" }, Lines);
	}

	[Fact]
	public void ShowClickNeedsTheButtonAndSomethingHit() {
		new GameObject("EventSystem", typeof(EventSystem));
		Label("Far", null, "x");
		// Far keeps a zero size, so no rectangle holds the pointer. With no button down nothing is
		// logged.
		Input.mousePosition = new Vector3(50, 50, 0);
		Util.showClick();
		Assert.Empty(Lines);
		Input.mouseButtonDown = 0;
		Util.showClick();
		Assert.Equal(new[] { "test>>Click>>>No Object..." }, Lines);
	}

	[Fact]
	public void SceneWideRelabel() {
		Text ttt = Label("T", null, "ttt").GetComponent<Text>();
		// A label with ttt becomes tt and the result is 0. Once the Back label exists, the result
		// is 1.
		Assert.Equal(0, Util.setVal(true));
		Assert.Equal("tt", ttt.text);
		Label("Back", null, "返回");
		Assert.Equal(1, Util.setVal(true));

		Text ok = Label("Ok", null, "OK").GetComponent<Text>();
		Assert.True(Util.setValByText("OK", "好"));
		Assert.Equal("好", ok.text);
		// The OK label is gone after the first call, so the second call reports false.
		Assert.False(Util.setValByText("OK", "好"));
	}

	[Fact]
	public void SubtreeRelabel() {
		GameObject panel = Label("Panel", null, "resume");
		Text yes = Label("Yes", panel, "YES").GetComponent<Text>();
		Text resume = Label("Resume", panel, "resume").GetComponent<Text>();
		// showComs is expected to relabel the panel's own label while the already-relabeled child
		// keeps its text.
		Util.setTextByCom(panel.transform);
		Assert.Equal("取消", yes.text);
		Util.modifTe(resume.transform);
		Assert.Equal("继  续", resume.text);
		Util.showComs(panel.transform, "Panel");
		Assert.Equal("恢复", panel.GetComponent<Text>().text);
		Assert.Equal("继  续", resume.text);
	}

	[Fact]
	public void HideDeactivatesTheNamedObjects() {
		GameObject a = Label("A", null, "");
		GameObject b = Label("B", null, "");
		GameObject c = Label("C", null, "");
		GameObject d = Label("D", null, "");
		Util.hide("A");
		Util.hideByAn("Menu", "B");
		// hideByAns is expected to pass over the missing name and still reach D.
		Util.hideByAns("Menu", new[] { "C", "Missing", "D" });
		Assert.False(a.activeSelf || b.activeSelf || c.activeSelf || d.activeSelf);
	}

	[Fact]
	public void HideByImage() {
		GameObject first = Picture("First", null, "bg");
		GameObject second = Picture("Second", null, "bg");
		GameObject third = Picture("Third", null, "btn_c");
		GameObject fourth = Picture("Fourth", null, "btn_d");
		// Index 1 hides Second and keeps First. Each sprite name in the list ends with a comma,
		// and an empty scene name still hides Third.
		Util.hideByAnImg("Menu", 1);
		Assert.True(first.activeSelf);
		Assert.False(second.activeSelf);
		Util.hideByAnImgSprite("", "btn_c,btn_x,");
		Assert.False(third.activeSelf);
		Assert.True(fourth.activeSelf);

		Label(".99", null, ".99");
		Label("Video", null, "视频奖励");
		Label("Other", null, "free");
		// This helper disables the Image but leaves the object active. It logs the .99 and Video
		// labels' texts but not Other's.
		Util.hideByAnImgTheSprite("Menu", "bg,btn_d,");
		Assert.True(fourth.activeSelf);
		Assert.False(fourth.GetComponent<Image>().enabled);
		Assert.False(first.GetComponent<Image>().enabled);
		Assert.Equal(new[] { "test>>.99", "test>>视频奖励" }, Lines);
	}

	[Fact]
	public void HidingKeepsToTheNamedScene() {
		GameObject a = Label("A", null, "");
		GameObject b = Picture("B", null, "bg");
		// The loaded scene is Menu, so every helper given Game is expected to change nothing.
		Util.hideByAn("Game", "A");
		Util.hideByAns("Game", new[] { "A" });
		Util.hideByAnImg("Game", 1);
		Util.hideByAnImgSprite("Game", "bg,");
		Util.hideByAnImgTheSprite("Game", "bg,");
		Assert.True(a.activeSelf && b.activeSelf && b.GetComponent<Image>().enabled);
	}

	[Fact]
	public void FindsSeeOnlyActiveObjects() {
		GameObject parent = new GameObject("Parent");
		GameObject child = Label("Child", parent, "ttt");
		// Child is inactive through its parent, so hide and setVal cannot find it. Reactivating
		// the parent shows Child unchanged.
		parent.SetActive(false);
		Util.hide("Child");
		Util.setVal(true);
		parent.SetActive(true);
		Assert.True(child.activeSelf);
		Assert.Equal("ttt", child.GetComponent<Text>().text);
	}

	[Fact]
	public void SpriteListMatchesWholeCommaTerminatedNames() {
		GameObject a = Picture("A", null, "a");
		GameObject btn = Picture("Btn", null, "btn");
		// btn_a, matches neither a nor btn, because names are compared whole, not as pieces.
		Util.hideByAnImgSprite("", "btn_a,");
		Assert.True(a.activeSelf);
		Assert.True(btn.activeSelf);
	}
}
