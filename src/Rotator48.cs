/*
 * Gives this object one of four colours at random on start, Color32(50, 140, 20, 1), red, blue or
 * black, then spins it 15, 30 and 45 degrees per second about x, y and z.
 */
using UnityEngine;

public class Rotator48 : MonoBehaviour
{
    int randNum;
    Renderer rend;

    void Start()
    {
        // The int overload excludes 4, so exactly one branch below runs.
        randNum = Random.Range(0, 4);
        rend = GetComponent<Renderer>();

        if(randNum == 0)
        {
            rend.material.color = new Color32(50, 140, 20, 1);
        }

        if (randNum == 1)
        {
            rend.material.color = Color.red;
        }
        
        if (randNum == 2)
        {
            rend.material.color = Color.blue;
        }

        if (randNum == 3)
        {
            rend.material.color = Color.black;
        }
    }
    void Update()
    {
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}
