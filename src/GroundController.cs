/*
 * Sets the texture of the scene object named Ground once, at startup, from the number held in
 * GroundManager.GroundNumber. The number is logged first. Numbers 1 to 24 then pick
 * textures[number - 1], and anything else falls back to the first texture. The choice happens only
 * in Start, so a later change to GroundManager.GroundNumber has no effect until this object starts
 * again, for example when the scene is reloaded.
 */
using UnityEngine;

public class GroundController : MonoBehaviour {

	/// <summary>
	/// Found by name, so the scene must hold an object named Ground with a Renderer, or the texture
	/// assignments below throw.
	/// </summary>
	GameObject Gr;
	Renderer Grand;
	/// <summary>
	/// Needs 24 entries so that every number from 1 to 24 maps to a valid index.
	/// </summary>
	public Texture[] textures;

	// Use this for initialization
	void Start () {
		Gr = GameObject.Find ("Ground");
		Grand = GetComponent<Renderer> ();

		int num = GroundManager.GroundNumber;
		Debug.Log (num);

		// Each branch maps num to textures[num - 1]; for example, num 7 selects textures[6].
		if (num == 1) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [0];
		} else if (num == 2) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [1];
		} else if (num == 3) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [2];
		} else if (num == 4) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [3];
		} else if (num == 5) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [4];
		} else if (num == 6) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [5];
		} else if (num == 7) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [6];
		} else if (num == 8) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [7];
		} else if (num == 9) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [8];
		} else if (num == 10) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [9];
		} else if (num == 11) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [10];
		} else if (num == 12) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [11];
		} else if (num == 13) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [12];
		} else if (num == 14) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [13];
		} else if (num == 15) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [14];
		} else if (num == 16) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [15];
		} else if (num == 17) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [16];
		} else if (num == 18) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [17];
		} else if (num == 19) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [18];
		} else if (num == 20) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [19];
		} else if (num == 21) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [20];
		} else if (num == 22) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [21];
		} else if (num == 23) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [22];
		} else if (num == 24) {
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [23];
		} else {
			// Zero, negative numbers and numbers above 24 show the same texture as number 1.
			Gr.GetComponent<Renderer> ().material.mainTexture = textures [0];
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
