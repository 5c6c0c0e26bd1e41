/*
 * Picks one of three colours at random in Start, then turns the object about all three axes every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rotator21 : MonoBehaviour
{

    private int randNum;
    private Renderer rend; 
    // Use this for initialization
    void Start()
    {
        // The int overload of Random.Range excludes 3, so randNum is 0, 1 or 2 and one branch
        // always sets a colour.
        randNum = Random.Range(0, 3);
        rend = GetComponent<Renderer>();
        if (randNum == 0)
        {
            rend.material.color = Color.red;
        }
        else if (randNum == 1)
        {
            rend.material.color = Color.yellow;
        }
        else if (randNum == 2)
        {
            rend.material.color = Color.green;
        }
  
    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        
    }
}
