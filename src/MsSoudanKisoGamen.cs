/*
 * Makes the close button visible each time this screen is enabled.
 */
using UnityEngine;

public class MsSoudanKisoGamen : MonoBehaviour {

	[Header("閉じるボタン")]
	public GameObject tojiruButton;

	public void OnEnable () {
		tojiruButton.gameObject.SetActive (true);
	}
}
