/*
 * Colours this object at Start with one of three colours chosen at random, then spins it by
 * (15,30,45) degrees per second, scaled by frame time.
 */
using UnityEngine;

public class Rotator24 : MonoBehaviour {

    private int randNum;
    private Renderer rend;

    // Use this for initialization
    void Start()
    {
        // Integer Random.Range excludes 3, so each colour has a one-in-three chance.
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            rend.material.color = new Color32(143, 0, 254, 1);
        }

        if (randNum == 1)
        {
            rend.material.color = new Color32(166, 254, 50, 100);
        }

        if (randNum == 2)
        {
            rend.material.color = Color.white;
        }
    }

    // Update is called once per frame
 
	void Update () {

        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}
