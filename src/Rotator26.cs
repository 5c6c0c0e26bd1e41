/*
 * Picks one of three colours at random for this object's material in Start, then turns it each
 * frame by (15,30,45) degrees per second times deltaTime.
 */
using UnityEngine;

public class Rotator26 : MonoBehaviour {

    private int randNum;
    private Renderer rend;

    // Use this for initialization
    void Start()
    {
        // The exclusive upper bound of 3 gives the values 0, 1 and 2, one per branch below.
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            rend.material.color = new Color32(210, 155, 122, 255);
        }

        if (randNum == 1)
        {
            rend.material.color = Color.grey;
        }

        if (randNum == 2)
        {
            rend.material.color = new Color32(55, 140, 15, 255);
        }
    }

    // Update is called once per frame

    void Update () {

        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}
