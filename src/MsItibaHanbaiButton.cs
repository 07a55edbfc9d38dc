/*
 * Shows one of two dialogs depending on whether the device reports any internet reachability when
 * the button is pressed.
 */
using UnityEngine;

public class MsItibaHanbaiButton : MonoBehaviour {

	[Header("ネット接続しているときに表示させるオブジェクト")]
	public GameObject okObject;
	[Header("ネット接続していないときに表示させるオブジェクト")]
	public GameObject ngObject;

	public void ButtonOsu () {
		// Both are hidden first so only one dialog stays visible after repeated presses.
		okObject.SetActive (false);//オブジェクト非表示
		ngObject.SetActive (false);

		//ネットワークアクセス可能か確認する
		if (Application.internetReachability == NetworkReachability.NotReachable) {
			//ネット接続していない場合
			//ダイアログ表示
			ngObject.SetActive (true);
		} else {
			//ネット接続している場合
			//ダイアログ表示
			okObject.SetActive (true);
		}
	}
}
