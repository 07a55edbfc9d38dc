/*
 * Fills the purchase-success dialog for a given item ID by swapping the illustration sprite on
 * illustObj's Image and writing the matching description into the text field.
 */
using UnityEngine;
using UnityEngine.UI;

public class MsItibaKounyuuSeikouDialog : MonoBehaviour {

	[Header("イラストオブジェクト")]
	public GameObject illustObj;
	[Header("イメージ")]
	//各購入アイテムで画像変更するため、イメージ格納しておく
	public Sprite katanakakeImg;
	public Sprite hodoImg;
	public Sprite tiryoudaiImg;
	public Sprite yobiyoseImg;

	[Header("説明")]
	//説明
	public Text setumei;

	//そのアイテムの購入したことによる変化説明のみ表示すること
	//カンストそのものが、鍛刀建設に影響する場合については、重要なので説明に書くこと

	public void Hyouji (string itemID) {
		//IDで判定し、説明オブジェクトテキストに説明文を格納し、ダイアログ表示
		switch (itemID){
		case "katanakake":
			// illustObj must carry an Image component, which is looked up again on every call.
			illustObj.GetComponent<Image>().sprite = katanakakeImg;
			setumei.text = "【刀掛】を購入しました。\n刀所持可能数が3から10に増えました。";
			break;

		case "hodo":
			illustObj.GetComponent<Image>().sprite = hodoImg;
			setumei.text = "【火床】を購入しました。\n同時鍛刀可能数が2から6に増えました。";
			break;

		case "tiryoudai":
			illustObj.GetComponent<Image>().sprite = tiryoudaiImg;
			setumei.text = "【治療台】を購入しました。\n同時治療可能数が2から6に増えました。";
			break;

		case "yobiyose":
			illustObj.GetComponent<Image>().sprite = yobiyoseImg;
			setumei.text = "【呼び寄せの鎚 万全永劫】を購入しました。\n装備すると刀匠ドロップ率が100％になります。";
			break;

		// An unknown ID only logs an error and leaves the previous sprite and text in place.
		default:
			Debug.LogError ("異なるIDが入力されました itemID：" + itemID);
			break;
		}
	}
}
