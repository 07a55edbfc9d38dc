/*
 * Each time this object is enabled, shows the restore-purchases button on every platform except
 * Android, where it stays hidden.
 */
using UnityEngine;

public class MsItibaRestoreButton : MonoBehaviour {

	[Header("リストアボタン")]
	public GameObject RestoreButton;

	//リストアがある場合はオブジェクト表示させる
	public void OnEnable(){
		//初期化
		RestoreButton.SetActive (false);
		//プラットフォームごとに分岐
		if (Application.platform == RuntimePlatform.Android) {
			//アンドロイドはリストアなし
			RestoreButton.SetActive (false);
		} else if(Application.platform == RuntimePlatform.WindowsEditor){
			//エディタはリストア表示
			RestoreButton.SetActive (true);
		}else{
			//それ以外はリストア表示
			RestoreButton.SetActive (true);
		}
	}
}
