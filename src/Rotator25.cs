/*
 * Gives this object one of three randomly chosen colours when it starts and rotates it every frame
 * at a frame-rate-independent rate of (15,30,45) degrees per second.
 */
using UnityEngine;

public class Rotator25 : MonoBehaviour {

    private int randNum;
    private Renderer rend;

    // Use this for initialization
    void Start()
    {
        // The int overload never returns the upper bound, so randNum is 0, 1 or 2.
        randNum = Random.Range(0, 3);

        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            rend.material.color = new Color32(60, 205, 251, 255);
        }

        if (randNum == 1)
        {
            rend.material.color = Color.red;
        }

        if (randNum == 2)
        {
            rend.material.color = new Color32(251, 100, 50, 255);
        }
    }

    // Update is called once per frame

    void Update () {

        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}
