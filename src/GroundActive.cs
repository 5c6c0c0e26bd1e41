/*
 * Sets the texture of the scene object named Ground from the saved GroundLevel value. It reads the
 * value and reassigns the texture every frame, so a change to the saved value shows on the next
 * frame.
 */
using UnityEngine;

public class GroundActive : MonoBehaviour {

	public Texture[] textures;

	// 親オブジェクト
	private GameObject Gr;
	// PlayerPrefs保存用のInt型変数
	private int GroundIndex;

	// Use this for initialization
	void Start () {
		Gr = GameObject.Find ("Ground");
	}
	
	// Update is called once per frame
	void Update () {
		// GetInt yields 0 when the key has never been saved, and 0 falls through to the last
		// branch, which shows the first texture.
		GroundIndex = PlayerPrefs.GetInt ("GroundLevel");
		// Levels 2 to 10 use textures[level - 1], so the array needs at least ten entries; for
		// example, level 4 shows textures[3].
		if (GroundIndex == 2) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [1];
		} else if (GroundIndex == 3) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [2];
		} else if (GroundIndex == 4) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [3];
		} else if (GroundIndex == 5) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [4];
		} else if (GroundIndex == 6) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [5];
		} else if (GroundIndex == 7) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [6];
		} else if (GroundIndex == 8) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [7];
		} else if (GroundIndex == 9) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [8];
		} else if (GroundIndex == 10) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [9];
		} else {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [0];
		}
	}
}
