/*
 * On each enable, refreshes a roster of fifteen characters. For each one it reads the character's
 * level from the engine's parameter table and shows either the owned face icon or the unowned
 * question-mark placeholder. A level of zero means not owned, and any other value counts as owned.
 * The fifteen blocks are independent and follow one pattern. Adding a character means adding a
 * pair of serialized fields and one more block with a matching parameter key.
 */
using UnityEngine;

public class MsJouhouSouRetuKaoIconHyouji : MonoBehaviour {

	/// <summary>
	/// Source of every ownership lookup through its Param table, so it must be assigned before this
	/// component is enabled.
	/// </summary>
	public Utage.AdvEngine engine;

	/// <summary>
	/// Each owned field pairs by number and name with an unowned field below, and both must be
	/// assigned in the Inspector or the matching SetActive call fails.
	/// </summary>
	[Header("所持キャラクター（顔アイコンを表示）")]
	public GameObject retuSyoji0001Norisige;
	public GameObject retuSyoji0002Yosihiro;
	public GameObject retuSyoji0003Kunisige;
	public GameObject retuSyoji0004Nobukuni;
	public GameObject retuSyoji0005Tyougi;
	public GameObject retuSyoji0006Kunihiro;
	public GameObject retuSyoji0007Masamune;
	public GameObject retuSyoji0008Kisin;
	public GameObject retuSyoji0009Yukiyasu;
	public GameObject retuSyoji0010Kiyondo;
	public GameObject retuSyoji0011Kiyomaro;
	public GameObject retuSyoji0012Okisato;
	public GameObject retuSyoji0013Kaboku;
	public GameObject retuSyoji0014Kiyomitu;
	public GameObject retuSyoji0015Kanewaka;

	/// <summary>
	/// Placeholder objects shown instead of the face icon; each is the inverse of the owned field
	/// with the same number.
	/// </summary>
	[Header("未所持キャラクター（「？」を表示）")]
	public GameObject retuMisyoji0001Norisige;
	public GameObject retuMisyoji0002Yosihiro;
	public GameObject retuMisyoji0003Kunisige;
	public GameObject retuMisyoji0004Nobukuni;
	public GameObject retuMisyoji0005Tyougi;
	public GameObject retuMisyoji0006Kunihiro;
	public GameObject retuMisyoji0007Masamune;
	public GameObject retuMisyoji0008Kisin;
	public GameObject retuMisyoji0009Yukiyasu;
	public GameObject retuMisyoji0010Kiyondo;
	public GameObject retuMisyoji0011Kiyomaro;
	public GameObject retuMisyoji0012Okisato;
	public GameObject retuMisyoji0013Kaboku;
	public GameObject retuMisyoji0014Kiyomitu;
	public GameObject retuMisyoji0015Kanewaka;
	
	/// <summary>
	/// Runs each time the roster becomes active, so ownership gained while it was hidden appears on
	/// the next open; it does not update while already visible.
	/// </summary>
	void OnEnable(){
		//所持判定
		// 1
		var pc1 = (int)engine.Param.GetParameter("PtChara[0001Norisige].lv");
		// Zero marks unowned: level 0 shows retuMisyoji0001Norisige and hides the face icon, while
		// level 5 does the reverse.
		if(pc1 == 0){
			//所持していない
			retuSyoji0001Norisige.gameObject.SetActive(false);
			// Both objects of the pair are set in each branch, so the result does not depend on
			// their earlier state.
			retuMisyoji0001Norisige.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0001Norisige.gameObject.SetActive(true);
			retuMisyoji0001Norisige.gameObject.SetActive(false);
		}
		// 2
		var pc2 = (int)engine.Param.GetParameter("PtChara[0002Yosihiro].lv");
		if(pc2 == 0){
			//所持していない
			retuSyoji0002Yosihiro.gameObject.SetActive(false);
			retuMisyoji0002Yosihiro.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0002Yosihiro.gameObject.SetActive(true);
			retuMisyoji0002Yosihiro.gameObject.SetActive(false);
		}
		// 3
		var pc3 = (int)engine.Param.GetParameter("PtChara[0003Kunisige].lv");
		if(pc3 == 0){
			//所持していない
			retuSyoji0003Kunisige.gameObject.SetActive(false);
			retuMisyoji0003Kunisige.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0003Kunisige.gameObject.SetActive(true);
			retuMisyoji0003Kunisige.gameObject.SetActive(false);
		}
		// 4
		var pc4 = (int)engine.Param.GetParameter("PtChara[0004Nobukuni].lv");
		if(pc4 == 0){
			//所持していない
			retuSyoji0004Nobukuni.gameObject.SetActive(false);
			retuMisyoji0004Nobukuni.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0004Nobukuni.gameObject.SetActive(true);
			retuMisyoji0004Nobukuni.gameObject.SetActive(false);
		}
		// 5
		var pc5 = (int)engine.Param.GetParameter("PtChara[0005Tyougi].lv");
		if(pc5 == 0){
			//所持していない
			retuSyoji0005Tyougi.gameObject.SetActive(false);
			retuMisyoji0005Tyougi.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0005Tyougi.gameObject.SetActive(true);
			retuMisyoji0005Tyougi.gameObject.SetActive(false);
		}
		// 6
		var pc6 = (int)engine.Param.GetParameter("PtChara[0006Kunihiro].lv");
		if(pc6 == 0){
			//所持していない
			retuSyoji0006Kunihiro.gameObject.SetActive(false);
			retuMisyoji0006Kunihiro.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0006Kunihiro.gameObject.SetActive(true);
			retuMisyoji0006Kunihiro.gameObject.SetActive(false);
		}
		// 7
		var pc7 = (int)engine.Param.GetParameter("PtChara[0007Masamune].lv");
		if(pc7 == 0){
			//所持していない
			retuSyoji0007Masamune.gameObject.SetActive(false);
			retuMisyoji0007Masamune.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0007Masamune.gameObject.SetActive(true);
			retuMisyoji0007Masamune.gameObject.SetActive(false);
		}
		// 8
		var pc8 = (int)engine.Param.GetParameter("PtChara[0008Kisin].lv");
		if(pc8 == 0){
			//所持していない
			retuSyoji0008Kisin.gameObject.SetActive(false);
			retuMisyoji0008Kisin.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0008Kisin.gameObject.SetActive(true);
			retuMisyoji0008Kisin.gameObject.SetActive(false);
		}
		// 9
		var pc9 = (int)engine.Param.GetParameter("PtChara[0009Yukiyasu].lv");
		if(pc9 == 0){
			//所持していない
			retuSyoji0009Yukiyasu.gameObject.SetActive(false);
			retuMisyoji0009Yukiyasu.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0009Yukiyasu.gameObject.SetActive(true);
			retuMisyoji0009Yukiyasu.gameObject.SetActive(false);
		}
		// 10
		var pc10 = (int)engine.Param.GetParameter("PtChara[0010Kiyondo].lv");
		if(pc10 == 0){
			//所持していない
			retuSyoji0010Kiyondo.gameObject.SetActive(false);
			retuMisyoji0010Kiyondo.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0010Kiyondo.gameObject.SetActive(true);
			retuMisyoji0010Kiyondo.gameObject.SetActive(false);
		}
		// 11
		var pc11 = (int)engine.Param.GetParameter("PtChara[0011Kiyomaro].lv");
		if(pc11 == 0){
			//所持していない
			retuSyoji0011Kiyomaro.gameObject.SetActive(false);
			retuMisyoji0011Kiyomaro.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0011Kiyomaro.gameObject.SetActive(true);
			retuMisyoji0011Kiyomaro.gameObject.SetActive(false);
		}
		// 12
		var pc12 = (int)engine.Param.GetParameter("PtChara[0012Okisato].lv");
		if(pc12 == 0){
			//所持していない
			retuSyoji0012Okisato.gameObject.SetActive(false);
			retuMisyoji0012Okisato.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0012Okisato.gameObject.SetActive(true);
			retuMisyoji0012Okisato.gameObject.SetActive(false);
		}
		// 13
		var pc13 = (int)engine.Param.GetParameter("PtChara[0013Kaboku].lv");
		if(pc13 == 0){
			//所持していない
			retuSyoji0013Kaboku.gameObject.SetActive(false);
			retuMisyoji0013Kaboku.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0013Kaboku.gameObject.SetActive(true);
			retuMisyoji0013Kaboku.gameObject.SetActive(false);
		}
		// 14
		var pc14 = (int)engine.Param.GetParameter("PtChara[0014Kiyomitu].lv");
		if(pc14 == 0){
			//所持していない
			retuSyoji0014Kiyomitu.gameObject.SetActive(false);
			retuMisyoji0014Kiyomitu.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0014Kiyomitu.gameObject.SetActive(true);
			retuMisyoji0014Kiyomitu.gameObject.SetActive(false);
		}
		// 15
		var pc15 = (int)engine.Param.GetParameter("PtChara[0015Kanewaka].lv");
		if(pc15 == 0){
			//所持していない
			retuSyoji0015Kanewaka.gameObject.SetActive(false);
			retuMisyoji0015Kanewaka.gameObject.SetActive(true);
		}else{
			//所持済み
			retuSyoji0015Kanewaka.gameObject.SetActive(true);
			retuMisyoji0015Kanewaka.gameObject.SetActive(false);
		}
	}
}
