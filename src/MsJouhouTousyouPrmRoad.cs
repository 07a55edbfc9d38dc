/*
 * On enable, fills a character info panel for the character whose ID is in bangouNamae, reading
 * every value from the engine's parameter table. An unowned character (level 0) gets only the
 * placeholder panel. An owned one gets its element icon, name, level and experience. It also gets
 * the experience to the next level from a sibling MsStatusSyutokuChara component and per-level
 * stats keyed by ID and level.
 */
using UnityEngine;
using UnityEngine.UI;

public class MsJouhouTousyouPrmRoad : MonoBehaviour {

	public Utage.AdvEngine engine;

	public GameObject syoji;
	public GameObject misyoji;

	public GameObject zokuseiKa;
	public GameObject zokuseiRai;
	public GameObject zokuseiFuu;
	public GameObject zokuseiMoku;
	public GameObject zokuseiSui;

	public Text meiText;
	public Text lvText;
	public Text expText;
	public Text nextExpText;
	//玉鋼
	public Text tamahaganeText;

	//hp、sp
	public Text hpText;
	public Text spText;

	//攻撃、守備
	public Text kougekiText;
	public Text bougyoText;

	//素早さ、回避
	public Text subayasaText;
	public Text kaihiText;

	//命中、会心
	public Text meityuuText;
	public Text kaisinText;

	//忍耐、運
	public Text nintaiText;
	public Text unText;

	/// <summary>
	/// Character ID inserted into every key: 0001Norisige builds PtChara[0001Norisige].lv and, at
	/// level 3, Pt0001Norisige[lv3].hp.
	/// </summary>
	public string bangouNamae;
	
	void OnEnable(){
		// Both panels are hidden first so only the one chosen below remains active.
		syoji.gameObject.SetActive (false);
		misyoji.gameObject.SetActive (false);

		//数値を渡されたキャラから変えることで参照するキャラを替える
		//未所持判定
		var lv = (int)engine.Param.GetParameter("PtChara[" + bangouNamae + "].lv");

		if(lv == 0){
			//未所持状態
			misyoji.gameObject.SetActive (true);
		}else{
			//所持状態
			syoji.gameObject.SetActive (true);

			//属性判定
			var zokusei = (string)engine.Param.GetParameter("PtChara[" + bangouNamae + "].zokusei");
			// An element string other than the five listed activates no icon.
			switch(zokusei){
				case "火":
					zokuseiKa.gameObject.SetActive (true);
					break;
				case "雷":
					zokuseiRai.gameObject.SetActive (true);
					break;
				case "風":
					zokuseiFuu.gameObject.SetActive (true);
					break;
				case "木":
					zokuseiMoku.gameObject.SetActive (true);
					break;
				case "水":
					zokuseiSui.gameObject.SetActive (true);
					break;
				default:
					break;
			}

			//名前
			string mei = (string)engine.Param.GetParameter("PtChara[" + bangouNamae + "].yobina");
			meiText.text = mei;

			//Lv
			lvText.text = lv+ "";

			//exp
			var exp = (int)engine.Param.GetParameter("PtChara[" + bangouNamae + "].exp");
			expText.text = exp + "";

			//次のLvまでのexp
			var nextExp = GetComponent<MsStatusSyutokuChara> ().CharaNextLvKeisan(bangouNamae, lv, exp);
			nextExpText.text = nextExp + "";

			//玉鋼
			var tamahagane = (int)engine.Param.GetParameter("PtChara[" + bangouNamae + "].tamahagane");
			tamahaganeText.text = tamahagane + "";

			//hp
			var hp = (int)engine.Param.GetParameter("Pt" + bangouNamae + "[lv" + lv + "].hp");
			hpText.text = hp + "";
			//sp
			var sp = (int)engine.Param.GetParameter("Pt" + bangouNamae + "[lv" + lv + "].sp");
			spText.text = sp + "";

			//攻撃
			var kougeki = (int)engine.Param.GetParameter ("Pt" + bangouNamae + "[lv" + lv + "].kougeki");
			kougekiText.text = kougeki + "";
			//守備
			var bougyo = (int)engine.Param.GetParameter ("Pt" + bangouNamae + "[lv" + lv + "].bougyo");
			bougyoText.text = bougyo + "";

			//素早さ
			var subayasa = (int)engine.Param.GetParameter ("Pt" + bangouNamae + "[lv" + lv + "].subayasa");
			subayasaText.text = subayasa + "";
			//回避
			var kaihi = (int)engine.Param.GetParameter ("Pt" + bangouNamae + "[lv" + lv + "].kaihi");
			kaihiText.text = kaihi + "";

			//命中
			var meityuu = (int)engine.Param.GetParameter ("Pt" + bangouNamae + "[lv" + lv + "].meityuu");
			meityuuText.text = meityuu + "";
			//会心
			var kaisin = (int)engine.Param.GetParameter ("Pt" + bangouNamae + "[lv" + lv + "].kaisin");
			kaisinText.text = kaisin + "";

			//忍耐
			var nintai = (int)engine.Param.GetParameter ("Pt" + bangouNamae + "[lv" + lv + "].nintai");
			nintaiText.text = nintai + "";
			//運
			var un = (int)engine.Param.GetParameter ("Pt" + bangouNamae + "[lv" + lv + "].un");
			unText.text = un + "";	
		}
	}
}
