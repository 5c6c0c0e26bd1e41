/*
 * Holds a static Speed that ButtonClicked sets to 50, after hiding the StartButton object that
 * Start found by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartScript : MonoBehaviour {

	public static float Speed;
	GameObject button;
	void Start () {
		button = GameObject.Find ("StartButton");
		print ("Start on true");


	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void ButtonClicked()
	{
		button.SetActive (false);
		Speed = 50;
	}
}
