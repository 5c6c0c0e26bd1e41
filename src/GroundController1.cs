/*
 * Unlocks ground selection buttons from the saved saveLevel value. Start first disables all nine
 * buttons, then re-enables one button for each multiple of five below the saved level.
 */
using UnityEngine;
using UnityEngine.UI;

public class GroundController1 : MonoBehaviour {

	// ボタンゲームオブジェクト情報
	public Button ground2;
	public Button ground3;
	public Button ground4;
	public Button ground5;
	public Button ground6;
	public Button ground7;
	public Button ground8;
	public Button ground9;
	public Button ground10;

	private int levelPassed;

	// Use this for initialization
	void Start () {
		// plyaerから読み取る(PlayerPreafから値を取得している)
		levelPassed = PlayerPrefs.GetInt ("saveLevel");

		// ボタンを押せないようにしている
		ground2.interactable = false;
		ground3.interactable = false;
		ground4.interactable = false;
		ground5.interactable = false;
		ground6.interactable = false;
		ground7.interactable = false;
		ground8.interactable = false;
		ground9.interactable = false;
		ground10.interactable = false;

		// switchを使って特定の数値でボタンを押せるように設定
		for (int i = 1; i < levelPassed; i++) {
			// The loop runs i only up to levelPassed - 1, so the button for step n unlocks only
			// once levelPassed exceeds n. For example, levelPassed 12 reaches 5 and 10 and enables
			// ground2 and ground3, while an unsaved level of 0 enables none.
			switch (i) {
			case 5:
				ground2.interactable = true;
				break;
			case 10:
				ground3.interactable = true;
				break;
			case 15:
				ground4.interactable = true;
				break;
			case 20:
				ground5.interactable = true;
				break;
			case 25:
				ground6.interactable = true;
				break;
			case 30:
				ground7.interactable = true;
				break;
			case 35:
				ground8.interactable = true;
				break;
			case 40:
				ground9.interactable = true;
				break;
			case 45:
				ground10.interactable = true;
				break;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
