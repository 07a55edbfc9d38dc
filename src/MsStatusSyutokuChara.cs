/*
 * Returns the exp still needed for the next lv: the engine's Pt{id}[lv{lv+1}].exp minus the
 * current exp, e.g. 150 − 120 = 30.
 */
using UnityEngine;

/// <summary>
/// キャラクターのステータスを宴のパラメーターから取得する。
/// </summary>
public class MsStatusSyutokuChara : MonoBehaviour {

	[Header("宴エンジン")]
	public Utage.AdvEngine engine;

	//次のLvまでのexpを計算する
	public int CharaNextLvKeisan(string bangouNamae, int lv, int exp){
		//次のLvに必要なexp
		var nextLvExp = (int)engine.Param.GetParameter("Pt" + bangouNamae + "[lv" + (lv + 1) + "].exp");
		//今のexpを引いた残り
		return nextLvExp - exp;
	}
}
