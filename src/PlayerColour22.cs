/*
 * Runs the player's colour through yellow, cyan, then magenta, driven by the colours of sixteen
 * objects found by name in Start. The hint Image holds the colour the player takes next: cyan at
 * start, magenta after the first step, and clear after the last. Update checks every object's
 * _Color each frame. With no yellow left the player becomes cyan, and with the player cyan and no
 * cyan left it becomes magenta. The second check sees the first check's result in the same frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class PlayerColour22 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// No null check guards this Image, so it must be assigned before Start writes to it.
    /// </summary>
    public Image img;
    /// <summary>
    /// Looked up once in Start and read every frame. The scene must hold active objects with the
    /// names used in Start, or a field stays null and Update throws.
    /// </summary>
    private GameObject p1;
    private GameObject p2;
    private GameObject p3;
    private GameObject p4;
    private GameObject p5;
    private GameObject p6;
    private GameObject p7;
    private GameObject p8;
    private GameObject p9;
    private GameObject p10;
    private GameObject p11;
    private GameObject p12;
    private GameObject p13;
    private GameObject p14;
    private GameObject p15;
    private GameObject p16;

    private Renderer rend;

    // Use this for initialization
    void Start()
    {
        // The object needs a Renderer, because GetComponent returns null otherwise and the next
        // line throws.
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        rend.material.color = Color.yellow;
        img.color = Color.cyan;
        p1 = GameObject.Find("PickUp");
        p2 = GameObject.Find("PickUp1");
        p3 = GameObject.Find("PickUp2");
        p4 = GameObject.Find("PickUp3");
        p5 = GameObject.Find("PickUp4");
        p6 = GameObject.Find("PickUp5");
        p7 = GameObject.Find("PickUp6");
        p8 = GameObject.Find("PickUp7");
        p9 = GameObject.Find("PickUp8");
        p10 = GameObject.Find("PickUp9");
        p11 = GameObject.Find("PickUp10");
        p12 = GameObject.Find("PickUp11");
        p13 = GameObject.Find("PickUp12");
        p14 = GameObject.Find("PickUp13");
        p15 = GameObject.Find("PickUp14");
        p16 = GameObject.Find("PickUp15");
        
        
    }
    // Update is called once per frame
    void Update()
    {

        // Fires only when none of the sixteen objects is yellow. The player's own colour is not
        // part of this test, so it keeps firing each frame after that and resets the player to
        // cyan before the next check runs.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
          && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow)
        {
            rend.material.color = Color.cyan;
            img.color = Color.magenta;
        }
        // The player must be cyan and no object may be cyan. Example: with no yellow and no cyan
        // left, the block above sets cyan, this test then passes and sets magenta in the same
        // frame, and that repeats on every later frame.
        if (rend.material.color == Color.cyan && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan
        && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan) { 
         rend.material.color = Color.magenta;
         // Clearing the hint sets it to all zeros, so nothing is drawn for it after magenta.
         img.color = Color.clear;
        }
    }
}
