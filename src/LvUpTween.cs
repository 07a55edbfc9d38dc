/*
 * Grows its object from zero scale to full size over 0.5 seconds.
 */
using UnityEngine;
using DG.Tweening;

public class LvUpTween : MonoBehaviour {

	//LvUp表示を大きさ0から等倍まで拡大して表示する
	public void LvUp(){
		transform.localScale = Vector3.zero;
		transform.DOScale (Vector3.one, 0.5f);
	}
}
