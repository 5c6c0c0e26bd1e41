/*
 * Colours the object yellow, magenta or cyan at random once, then spins it at a fixed rate per
 * second.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rotator22 : MonoBehaviour
{

    private int randNum;
    private Renderer rend;
    
   
    // Use this for initialization
    void Start()
    {
        randNum = Random.Range(0, 3);
        rend = GetComponent<Renderer>();
        if (randNum == 0)
        {
            rend.material.color = Color.yellow;
        }
        else if (randNum == 1)
        {
            rend.material.color = Color.magenta;
        }
        else if (randNum == 2)
        {
            rend.material.color = Color.cyan;
        }
        
    }

    // Update is called once per frame
    void Update()
    {
        
        // Scaling by Time.deltaTime makes these 15, 30 and 45 degrees per second; at 0.02 s a
        // frame that is 0.3, 0.6 and 0.9 degrees.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
       
        
    }
}
