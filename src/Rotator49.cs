/*
 * Gives this object one of four colours at random on start, cyan, yellow, Color32(250, 150, 100,
 * 255) or grey, then spins it 15, 30 and 45 degrees per second about x, y and z.
 */
using UnityEngine;

public class Rotator49 : MonoBehaviour
{
    int randNum;
    Renderer rend;

    void Start()
    {
        // The int overload excludes 4, so exactly one branch below runs.
        randNum = Random.Range(0, 4);
        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            rend.material.color = Color.cyan;
        }

        if (randNum == 1)
        {
            rend.material.color = Color.yellow;
        }

        if (randNum == 2)
        {
            rend.material.color = new Color32(250, 150, 100, 255);
        }

        if (randNum == 3)
        {
            rend.material.color = Color.grey;
        }
    }
    void Update()
    {
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}
