/*
 * Three-page tab view in which each page has content, an on-button shown for the current page and
 * an off-button shown for the others. Enabling resets to page one. Each ButtonNOsu call shows page
 * N and its on-button, hides the rest, and hides only the current off-button.
 */
using UnityEngine;

public class MsSoudan : MonoBehaviour {

	[Header("ページの内容")]
	public GameObject[] page = new GameObject[3];
	[Header("ページオンボタン")]
	public GameObject[] pageOnButton = new GameObject[3];
	[Header("ページオフボタン")]
	public GameObject[] pageOffButton = new GameObject[3];

	/// <summary>
	/// Resetting on enable makes the view reopen on page one, whatever page was shown when it
	/// closed.
	/// </summary>
	void OnEnable(){
		//1枚目に初期化
		page [0].gameObject.SetActive (true);
		page [1].gameObject.SetActive (false);
		page [2].gameObject.SetActive (false);

		pageOnButton [0].gameObject.SetActive (true);
		pageOnButton [1].gameObject.SetActive (false);
		pageOnButton [2].gameObject.SetActive (false);

		pageOffButton [0].gameObject.SetActive (false);
		pageOffButton [1].gameObject.SetActive (true);
		pageOffButton [2].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same state as the enable reset; each handler writes all nine objects, so the result never
	/// depends on the previous page.
	/// </summary>
	public void Button1Osu(){
		//1枚目表示
		page [0].gameObject.SetActive (true);
		page [1].gameObject.SetActive (false);
		page [2].gameObject.SetActive (false);

		pageOnButton [0].gameObject.SetActive (true);
		pageOnButton [1].gameObject.SetActive (false);
		pageOnButton [2].gameObject.SetActive (false);

		pageOffButton [0].gameObject.SetActive (false);
		pageOffButton [1].gameObject.SetActive (true);
		pageOffButton [2].gameObject.SetActive (true);

	}

	public void Button2Osu(){
		//2枚目表示
		page [0].gameObject.SetActive (false);
		page [1].gameObject.SetActive (true);
		page [2].gameObject.SetActive (false);

		pageOnButton [0].gameObject.SetActive (false);
		pageOnButton [1].gameObject.SetActive (true);
		pageOnButton [2].gameObject.SetActive (false);

		pageOffButton [0].gameObject.SetActive (true);
		pageOffButton [1].gameObject.SetActive (false);
		pageOffButton [2].gameObject.SetActive (true);
	}

	public void Button3Osu(){
		//3枚目表示
		page [0].gameObject.SetActive (false);
		page [1].gameObject.SetActive (false);
		page [2].gameObject.SetActive (true);

		pageOnButton [0].gameObject.SetActive (false);
		pageOnButton [1].gameObject.SetActive (false);
		pageOnButton [2].gameObject.SetActive (true);

		pageOffButton [0].gameObject.SetActive (true);
		pageOffButton [1].gameObject.SetActive (true);
		pageOffButton [2].gameObject.SetActive (false);
	}
}
