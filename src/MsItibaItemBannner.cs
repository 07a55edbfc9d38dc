/*
 * Shows the purchased marker on an item banner when the caller passes true and hides it otherwise.
 */
using UnityEngine;

public class MsItibaItemBannner : MonoBehaviour {

	[Header("購入済みオブジェクト")]
	public GameObject kounyuuZumiObj;

	public void ButtonHyouji (bool kounyuuZumi) {
		if (kounyuuZumi) {
			//購入済みの場合
			kounyuuZumiObj.SetActive (true);//オブジェクト表示
		} else {
			//未購入の場合
			kounyuuZumiObj.SetActive (false);//オブジェクト非表示
		}
	}
}
