/*
 * Steps the player's colour from magenta through two colours given as Color32 bytes, watching
 * sixteen objects found by name in Start. Start sets magenta and the hint, then looks the objects
 * up once. Each frame, when no object is magenta, the player takes (254,161,0,1) and the hint
 * takes (166,254,50,100). When the player holds the first of these and no object does, it takes
 * the second and the hint is cleared. Both steps can run in one frame, since the second test
 * follows the first.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour23 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// Written without a null check in Start and Update, so it must be assigned first.
    /// </summary>
    public Image img;

    /// <summary>
    /// Filled by GameObject.Find in Start, which only sees active objects. An unmatched name leaves
    /// null here, and Update then throws.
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
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        rend.material.color = Color.magenta;
        // The hint Color32 uses the colour bytes of the colour the player takes next, opaque. The
        // bytes are converted to 0–1 floats, for example 254 becomes 254/255.
        img.color = new Color32(254,161,0,255);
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

        // True only when all sixteen _Color values differ from magenta. The player's colour is not
        // tested, so once this holds it fires on each later frame.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta
          && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta)
        {
            // Each byte is divided by 255 when converted to Color, so (254,161,0,1) becomes about
            // (0.996, 0.631, 0, 0.004). Its alpha is 1/255, not the 255 used for the hint in
            // Start.
            rend.material.color = new Color32(254, 161, 0, 1);
            // Alpha 100 becomes 100/255, about 0.39.
            img.color = new Color32(166,254,50,100);
        }
        // These bytes repeat the ones set above, so the test compares against the same converted
        // value, and changing them means changing every copy, Rotator23's too. Example: with no
        // magenta and no such object left, the block above sets this colour, this test passes, and
        // the player moves on within the same frame.
        if (rend.material.color == new Color32(254, 161, 0, 1) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1) 
        && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1)
        && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(254, 161, 0, 1))
        {
            // Same bytes as the hint shown after step one, so the player ends on the colour that
            // hint displayed.
            rend.material.color = new Color32(166, 254, 50, 100);
            img.color = Color.clear;
        }
    }
}
