/*
 * BossStage shows this victory screen object, then its boss-stage object.
 */
using UnityEngine;

public class MsSentougoSyouriKakuninButton : MonoBehaviour {

	[Header("ボスステージオブジェクト")]
	public GameObject bossStageObj;

	//ボスステージの流れを開始する
	public void BossStage(){
		//勝利画面表示
		this.gameObject.SetActive (true);
		//ボスステージオブジェクト表示
		bossStageObj.SetActive (true);
	}
}
