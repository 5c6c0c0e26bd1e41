using UnityEngine;
using UnityEngine.SceneManagement;


public class SaveLoad : MonoBehaviour {

	int levelIndex;

	void Awake ()
	{
		//keep anything with this script from distroying on scene change
		DontDestroyOnLoad (this);
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void OnPlay(){
		//check if theres a level to load
		levelIndex = PlayerPrefs.GetInt ("saveLevel");
		// The stored value is the build index of the next level. A missing key reads as 0, which
		// falls back to loading Level1 by name.
		if (levelIndex > 0) {
			SceneManager.LoadScene (levelIndex);

		} 
		else {
			SceneManager.LoadScene("Level1");
		}

	}
	
}
