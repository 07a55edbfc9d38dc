/*
 * Close-button handler that hides every explanation screen held in the 46-slot array.
 */
using UnityEngine;

public class MsSoudanTojiruButton : MonoBehaviour {

	[Header("閉じる開発画面　※スクリプト内の数字も変更すること")]
	public GameObject[] tojiruKaisetuGamen = new GameObject[46];

	public void ButtonOsu () {
		//全部ループさせて非表示化
		for (int i = 0; i < 46; i++) {
			tojiruKaisetuGamen [i].gameObject.SetActive (false);
		}
	}
}
