/*
 * Static helpers that inspect and rewrite the running scene's uGUI and forward calls to an Android
 * Java class. Scene-wide helpers use FindObjectsOfType, which returns only active objects, then
 * read Text and Image components to log them, replace exact-match label text, deactivate objects
 * or disable images, several only when the loaded scene name matches. Logging runs fLog to d to
 * dlog into the Java class's static log method, and the ad, video, exit, login and feedback
 * helpers call the same class. No state is kept between calls.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;//导入using UnityEngine.UI;
using UnityEngine.EventSystems;//导入using UnityEngine.EventSystems;
using System;



public class Util : UnityEngine.MonoBehaviour {
	//打印log
	public static void fLog(string data) {
		// Adds the "test>>" prefix that d leaves off; if the Java log call fails, dlog discards
		// the message without throwing.
		d ("test>>" + data);
	}
	/// <summary>
	/// Logs the names of all descendants, each child before its own children.
	/// </summary>
	public static void Recursive(GameObject parentGameObject){
		// Iterating a Transform yields its direct children only; recursion reaches deeper levels,
		// and the starting object's own name is never logged.
		foreach (Transform t in parentGameObject.transform) { 
			fLog (t.name);
			Recursive (t.gameObject);
		}
	}
	public static GameObject OnePointColliderObject(){
		// Needs an active EventSystem: with none, EventSystem.current is null and the raycast
		// throws, with no catch here or in showClick.
		PointerEventData eventData = new PointerEventData(EventSystem.current);
		eventData.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
		List<RaycastResult> results = new List<RaycastResult>();
		// RaycastAll sorts its results, so index 0 is the frontmost UI element under the pointer;
		// an empty list gives null.
		EventSystem.current.RaycastAll(eventData, results);
		if (results.Count > 0) {
			//显示射线碰到的第一个物体的名字
			fLog("count="+results.Count);
			return results [0].gameObject;
		}
		return null;
	}
	//显示当前页所有控件对象
	public static void showAllGameObj(){
		GameObject[] UIs = FindObjectsOfType (typeof(GameObject)) as GameObject[];
		foreach(GameObject go in UIs){
			try {
				// Each active object yields one comma-separated line of scene, name and tag, then
				// text= and image=/spriteStr= parts when those components exist.
				string line = Application.loadedLevelName +","+ go.name + "," + go.tag + ",";
				Text t = go.GetComponent<Text> ();
				if (t != null) {
					line += "text=" + t.text+",";
				}
				Image img = go.GetComponent<Image> ();
				if (img != null) {
					line += "image=" + img.name+",";
					Sprite s = img.sprite;
					if (s != null) {
						line+= "spriteStr=" + s.name;
					}
				}
				fLog (line);
				// showComs lists the whole subtree, so nested objects are logged more than once:
				// with parent P and child C, P's call lists P and C, then C's own turn lists C
				// again.
				showComs (go.transform,go.name);
			} catch (Exception e) {
				
			}
		}
	}
	public static void showComs(Transform transform,string fname){
		try {
			Transform[] children = transform.GetComponentsInChildren<Transform>();
			fLog(fname+":"+transform.tag+","+transform.name + "=" + children.Length);
			for (int i = 0; i < children.Length; i++) {
				string co_name = children [i].gameObject.name;
				Text teText = children [i].GetComponent<Text> ();
				if (teText != null) {
					// Logging also edits: a label reading exactly "resume" is rewritten before it
					// is logged, and afterwards no longer matches.
					if (teText.text == "resume") {
						teText.text = "恢复";
					}
					fLog(fname+":"+co_name+";"+teText.text);
				} else {
					fLog(fname+":"+co_name+";"+children [i].tag);
				}
			}
		} catch (Exception e) {
			fLog (e.ToString());
		}
	}
	/**
	 *全局修改值 
	 * 
	 * 0不做处理
	 * 1返回界面
	 * 
	*/
	public static int setVal(bool isShow){
		int result=0;
		GameObject[] UIs = FindObjectsOfType (typeof(GameObject)) as GameObject[];
		foreach(GameObject go in UIs){
			try {
				Text t = go.GetComponent<Text> ();
				if (t != null) {
					if(t.text =="ttt"){
						t.text = "tt";
					}else if(t.text =="返回"){
						// result only moves from 0 to 1, so one matching label anywhere returns 1;
						// the loop still visits and logs every label.
						result=1;
					}
					fLog(Application.loadedLevelName+">>"+t.name+"="+t.text);
				}

			} catch (Exception e) {
				fLog("SetHdata Error:"+e.Message);
			}
		}
		return result;
	}
	/*
	 * 根据显示状态全局修改某个指定的文字
	 * */
	public static bool setValByText(string checkText,string toText){
		// Each active object is checked on its own Text, then through its subtree, where the first
		// hit stops that subtree. Deeper matches are still reached when the outer loop visits
		// them: with checkText "A" and a text-less parent P whose children C1 and C2 both read
		// "A", P's pass changes C1, and C2 changes on its own turn.
		bool changed = false;
		try{
			GameObject[] UIs = FindObjectsOfType (typeof(GameObject)) as GameObject[];
			foreach(GameObject go in UIs){
				try {
					Text t = go.GetComponent<Text> ();
					if (t != null) {
						if (t.text == checkText) {
							t.text = toText;
							// changed is set even when checkText equals toText, so true can be
							// returned with no visible change.
							changed = true;
							// Moves on to the next object, so every matching label changes.
							continue;
						}
					}

				} catch (Exception e) {

				}
				try {
					Transform[] children = go.GetComponentsInChildren<Transform>();
					for (int i = 0; i < children.Length; i++) {
						Text teText = children [i].GetComponent<Text> ();
						if (teText != null) {
							if (teText.text == checkText) {
								teText.text = toText;
								changed = true;
								break;
							}
						}
					}
				} catch (Exception e) {
	
				}
			}
		}catch(Exception e){

		}
		return changed;
	}

	//修改一个组里多个值，显示广告情况动态修改值
	public static void modifTe(Transform transform){
		try {
			// Same "resume" match as showComs but a different replacement; whichever of the two
			// runs first on a label decides its text.
			Transform[] children = transform.GetComponentsInChildren<Transform>();
			fLog(transform.name + "," + children.Length);
			for (int i = 0; i < children.Length; i++) {
				Text teText = children [i].GetComponent<Text> ();
				if (teText != null) {
					if (teText.text == "resume") {
						teText.text = "继  续";
					}
				}
			}
		} catch (Exception e) {

		}
	}

	/// <summary>
	/// 取出广告类型0无广告1插屏广告2视屏广告
	/// </summary>
	/// <returns>The vstatus.</returns>
	public static int getVstatus(){
		try{
			// Any failure, such as the Java class being absent off Android, falls through to 0,
			// the first case in the summary.
			AndroidJavaClass myCls = new AndroidJavaClass("com.obterel.comms.MyGet");
			return myCls.CallStatic<int>("getShowAdStatus");
		}catch(Exception e){

		}
		return 0;
	}
	public static void showAd(){
		try{
			AndroidJavaClass myCls = new AndroidJavaClass("com.obterel.comms.MyGet");
			myCls.CallStatic("showAd");
			return;
		}catch(Exception e){
			fLog ("showIns error:" + e.Message);
		}
	}
	//退出访问上层
	public static void exit(){
		try{
			// Unity quits itself only when this Java call throws; when the call succeeds, exiting
			// is left to the Java side.
			AndroidJavaClass myCls = new AndroidJavaClass("com.obterel.comms.MyGet");
			myCls.CallStatic("exit");//调用java方法


		}catch(Exception e){
			Application.Quit ();
		}
	}
	//播放激励视频
	public static bool viewVid(){
		try{
			// true means only that the Java call returned without throwing, not that a video was
			// watched.
			AndroidJavaClass myCls = new AndroidJavaClass("com.obterel.comms.MyGet");
			myCls.CallStatic("viewVideo");//调用java方法
			return true;
		}catch(Exception e){
			fLog(">>exit error:"+e.Message);
		}
		return false;
	}
	//登录视频 0，未领取登录奖励，1已经领取体验奖励，2已经领取登录奖励，3以授权，能领取体验奖
	public static int login(){
		try{
			AndroidJavaClass myCls = new AndroidJavaClass("com.obterel.comms.MyGet");
			// A failed call returns 0, the same code as the first state listed above, so failure
			// cannot be told apart from that state.
			return myCls.CallStatic<int>("login");//调用java方法
		}catch(Exception e){
			fLog ("login error:" + e.Message);
		}
		return 0;
	}
	public static void hide(string name){
		try{
			// GameObject.Find searches active objects only and accepts a slash path; only the
			// first match is deactivated.
			GameObject go = GameObject.Find(name);
			if (go != null) {
				go.SetActive (false);
			}
		}catch(Exception e){

		}
	}
	public static void hideByAn(string aname,string name){//某个页面删按钮
		try{
			if(Application.loadedLevelName== aname){
				GameObject go = GameObject.Find(name);
				if (go != null) {
					go.SetActive (false);
				}
			}

		}catch(Exception e){

		}
	}
	public static void hideByAnImg(string aname,int depth){//某个页面删除固定图片
		try{
			if(Application.loadedLevelName== aname){
				GameObject[] UIs = FindObjectsOfType (typeof(GameObject)) as GameObject[];
				foreach(GameObject go in UIs){
					Image img = go.GetComponent<Image>();
						if(img!=null){
						// Graphic.depth is the draw order the Canvas computed, so it can shift
						// when the UI changes; only the first match is hidden.
						if(img.depth==depth){
							go.SetActive(false);
							return;
						}
					}
				}

			}

		}catch(Exception e){

		}
	}
	/// <summary>
	/// sprite_name is a comma-terminated list, and an empty aname applies the rule to any scene.
	/// Matching is by whole name: with "btn_a,btn_b," the sprite "btn_b" matches, and a sprite named
	/// "a" does not.
	/// </summary>
	public static void hideByAnImgSprite(string aname,string sprite_name){
		try{
			if(aname==""||Application.loadedLevelName== aname){
				GameObject[] UIs = FindObjectsOfType (typeof(GameObject)) as GameObject[];
				foreach(GameObject go in UIs){
					Image img = go.GetComponent<Image>();
					if(img!=null){
						Sprite s = img.sprite;
						if(s!=null){
							// The last name also needs its trailing comma: with "btn_a,btn_b" the
							// search for ",btn_b," fails, so btn_b stays visible. Every match is
							// hidden.
							if((","+sprite_name).IndexOf(","+s.name+",")>=0){
								go.SetActive(false);
							}
						}
					}
				}

			}

		}catch(Exception e){
			fLog ("Error:" + e.Message);
		}
	}

	//测试，用来查对象
	public static void showClick(){
		// GetMouseButtonDown is true only in the frame the button goes down, so this must run
		// every frame to catch clicks.
		if (Input.GetMouseButtonDown(0)) {
			string p=Application.loadedLevelName;
			GameObject co = OnePointColliderObject ();
			if (co == null) {
				fLog ("Click>>>No Object...");
				return;
			}
			string msg="Click>>{"+p+"},"+"ObjName={"+co.name +","+co.tag+"}," ;
			Text t = co.GetComponent<Text>();
			if (t != null) {
				msg += "text=" + t.text + ",";
			} else {
				msg += "no_text,";
			}
			Image img = co.GetComponent<Image>();
			if (img != null) {
				msg += "img={" + img.name + ",";
				Sprite s = img.sprite;
				if (s != null) {
					msg += "sprite.name=" + s.name + ",";
				}
				msg += "}";
			} else {
				msg += "no_img,";
			}
			fLog(msg);
			showComs(co.transform,"\t"+co.name);
		}
	}
	public static void hideByAns(string aname,string[] names){//某个页面删按钮List
		try{
			if(Application.loadedLevelName== aname){
				for(int i=0;i<names.Length;i++){
					GameObject go = GameObject.Find(names[i]);
					if (go != null) {
						go.SetActive (false);
					}
				}
			}

		}catch(Exception e){

		}
	}
	public static void hideByAnImgTheSprite(string aname,string sprite_name){
		try{
			if(aname==""||Application.loadedLevelName== aname){
				GameObject[] UIs = FindObjectsOfType (typeof(GameObject)) as GameObject[];
				for(int i=0;i<UIs.Length;i++){
					Image img = UIs[i].GetComponent<Image>();
					if(img!=null){
						Sprite s = img.sprite;
						if(s!=null){
							if((","+sprite_name).IndexOf(","+s.name+",")>=0){
								// Disables only the Image component, so the object, its children
								// and its other components stay active, unlike hideByAnImgSprite.
								img.enabled=false;
							}
						}
					}
					Text te = UIs[i].GetComponent<Text> ();
					if(te!=null){
						if(te.text.IndexOf(".99")>=0||te.text.IndexOf("视频")>=0){
							fLog(te.text);
						}
					}
				}
				
			}
			
		}catch(Exception e){
		}
	}
	public static void setTextByCom(Transform transform){
		try{
			Transform[] children = transform.GetComponentsInChildren<Transform>();
				for (int i = 0; i < children.Length; i++) {
				Text teText = children [i].GetComponent<Text> ();
				if (teText != null) {
					if(teText.text=="YES"){
						teText.text="取消";
					}
					}
				}
		}catch(Exception e){
			fLog (e.ToString());
		}
	}

	public static void d(string msg) {
		dlog(msg);
	}


	//显示反馈截回
	public static void showfk(int type){
		try{
			AndroidJavaClass myCls = new AndroidJavaClass("com.obterel.comms.MyGet");
			// The int is passed as the single argument to the Java static method; failures are
			// ignored.
			myCls.CallStatic("callFeeds",new object[]{type});
		}catch(Exception e){
		}
	}
	
	/// 日志输出
	private static void dlog(string msg) {
		try{
			// A new Java class handle is made per message, and any failure is swallowed, so
			// logging never throws into its callers.
			AndroidJavaClass myCls = new AndroidJavaClass("com.obterel.comms.MyGet");
			myCls.CallStatic("log",new object[]{msg});//输出
		}catch(Exception e){
			
		}
	}
}
