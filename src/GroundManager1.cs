/*
 * Stores the chosen ground number in a shared static field and saves it to PlayerPrefs under
 * "GroundLevel".
 */
using UnityEngine;
using UnityEngine.UI;

public class GroundManager1 : MonoBehaviour {

    public static int GroundNumber;


    GameObject g1;

    void Start()
    {


    }

    public void SetGround(int Ground)
    {
        GroundNumber = Ground;

        Debug.Log("Text"+Ground);

        PlayerPrefs.SetInt("GroundLevel", GroundNumber);
        

    }


}
