/*
 * Picks one of three colours at random in Start, two of them given as Color32 bytes, and spins the
 * object every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rotator23 : MonoBehaviour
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
            // These bytes match those PlayerColour23 compares against, alpha byte 1 included, so a
            // change here needs the same change there.
            rend.material.color = new Color32(254, 161, 0, 1);
        }
        else if (randNum == 1)
        {
            rend.material.color = Color.magenta;
        }
        else if (randNum == 2)
        {
            rend.material.color = new Color32(166, 254, 50, 100);
        }
     
    }

    // Update is called once per frame
    void Update()
    {
        
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
      
        
    }
}
