/*
 * Player script for a single level: the input axes push the rigidbody, and touching a pickup of
 * the player's colour collects it. Any other colour ends the run with an effect and a delayed
 * return to the menu. Sixteen collections move on to the next build index and record progress in
 * "saveLevel".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class PlayerController31 : MonoBehaviour 
{
	public float speed;
	public Text countText;
	public Text winText;
	private Rigidbody rb;
	private int count;
	Renderer rend;
	Renderer render;
	GameObject myplayer;
	GameObject myPickups;
	public static PlayerController Instance;
	public ParticleSystem effectA;
	public ParticleSystem effectB;
	public static int currentSceneIndex;
	public int saveLevel;
	public int adson;



	void Start()
	{
		rb = GetComponent<Rigidbody> ();
		count = 0;
		SetCountText ();
		winText.text = string.Empty;
		myplayer = GameObject.Find ("Player");
		myPickups = GameObject.Find ("Pickup");
		Advertisement.Initialize("YOUR_GAME_ID", true);
	}

	void FixedUpdate()
	{
		// GetAxis values lie between -1 and 1, so the force on x and on z is at most speed on each
		// axis.
		float moveHorizontal = Input.GetAxis ("Horizontal");
		float moveVertical = Input.GetAxis ("Vertical");
		transform.Rotate (0,0,90);
		Vector3 movement = new Vector3(moveHorizontal,0.0f,moveVertical);
		rb.AddForce (movement * speed);
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag ("Pick Up")) {
			if (myplayer.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") == other.gameObject.GetComponent<Renderer>().material.GetColor ("_Color")) {
				other.gameObject.SetActive (false);
				// Painting it white after hiding keeps this pickup out of PlayerColour's yellow
				// and green tests.
				other.GetComponent<Renderer> ().material.color = Color.white;
				count += 1;
				SetCountText ();
				instantiate(effectB,other.transform.position);
				gameObject.GetComponent<SaveLoad>();
			
			}

			else if (myplayer.gameObject.GetComponent<Renderer>().material.GetColor ("_Color") != other.gameObject.GetComponent<Renderer>().material.GetColor ("_Color")) {

				StartScript.Speed = 0;
				myplayer.gameObject.SetActive (false);
				currentSceneIndex = SceneManager.GetActiveScene ().buildIndex;
				instantiate(effectA,myplayer.transform.position);
				Invoke("ShowMenu", 2);//go to menu/ads
			}
		}

	}
	void ShowMenu() {

		// PlayerPrefs.GetInt reads 0 when the key is missing, so the first failure stores 1 and
		// shows no ad.
		adson = PlayerPrefs.GetInt ("adsLevel");
		if (adson == 0) {
			PlayerPrefs.SetInt ("adsLevel", 1);
		} 
		else if (adson == 1) {
			PlayerPrefs.SetInt ("adsLevel", 0);
			if (Advertisement.IsReady("video"))
			{
				Advertisement.Show("video");
			}
		}
		SceneManager.LoadScene ("Menu");
				}
	void SetCountText()
	{	
		countText.text = "Count: " + count.ToString ();
		currentSceneIndex = SceneManager.GetActiveScene ().buildIndex;
		// count is set to 0 in Start and raised only in OnTriggerEnter, one per matched pickup,
		// which matches the sixteen pickups that PlayerColour tracks.
		if (count >= 16) {
			SceneManager.LoadScene (currentSceneIndex + 1);
			StartScript.Speed = 0;
			if (Advertisement.IsReady("video"))
			{
				Advertisement.Show("video");
			}
			if (currentSceneIndex + 1 > PlayerPrefs.GetInt ("saveLevel")) {
				PlayerPrefs.SetInt ("saveLevel", currentSceneIndex + 1);
				currentSceneIndex = saveLevel;
			}
		}
	}
	ParticleSystem instantiate(ParticleSystem prefab, Vector3 position){
		ParticleSystem newParticleSystem = Instantiate (prefab, position, Quaternion.identity);
		// The spawned effect is destroyed after its start lifetime, in seconds.
		Destroy (newParticleSystem.gameObject, newParticleSystem.startLifetime);
		return newParticleSystem;
	}

}
