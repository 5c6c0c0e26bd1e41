/*
 * Moves the player through a fixed colour sequence, green, yellow, then red, by watching the
 * colours of sixteen scene objects. Start sets the first colours and looks the objects up once by
 * name. Each frame Update runs two checks in order. When no object is green, the player turns
 * yellow and the hint red. When the player is yellow and no object is yellow, it turns red and the
 * hint is cleared, so both steps can land in one frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour21 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// Written in Start and Update without a null check, so it must be assigned before Start runs.
    /// </summary>
    public Image img;
    private Renderer rend;
    /// <summary>
    /// Each pN comes from GameObject.Find in Start, which only returns an active object with that
    /// exact name. A name that is not found leaves a null field, and Update then throws.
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
   
    // Use this for initialization
    void Start () {
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // Using material gives this renderer its own material instance, so other objects sharing
        // the asset keep their colour.
        rend.material.color = Color.green;
        img.color = Color.yellow;
        p1=GameObject.Find ("PickUp");
        p2 = GameObject.Find("PickUp1");
        p3 = GameObject.Find("PickUp2");
        p4= GameObject.Find("PickUp3");
        p5= GameObject.Find("PickUp4");
        p6= GameObject.Find("PickUp5");
        p7= GameObject.Find("PickUp6");
        p8= GameObject.Find("PickUp7");
        p9= GameObject.Find("PickUp8");
        p10= GameObject.Find("PickUp9");
        p11= GameObject.Find("PickUp10");
        p12= GameObject.Find("PickUp11");
        p13 = GameObject.Find("PickUp12");
        p14 = GameObject.Find("PickUp13");
        p15 = GameObject.Find("PickUp14");
        p16 = GameObject.Find("PickUp15");
	}
	
	// Update is called once per frame
	void Update () {
        // All sixteen _Color values must differ from green, and && stops at the first green one.
        // The player's own colour is not tested, so once this holds it fires again on every later
        // frame.
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color")!= Color.green
            && p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green
            && p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.green)
        {
            rend.material.color = Color.yellow;
            img.color = Color.red;
        }
        // Example: the last green object changes colour, and step one turns the player yellow. If
        // no object is yellow either, this turns it red before the frame ends. Later frames repeat
        // yellow then red while no object is yellow.
        if (rend.material.color == Color.yellow && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow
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
            rend.material.color = Color.red;
            // Color.clear has alpha 0, so the hint Image shows nothing once the sequence ends.
            img.color = Color.clear;
        }
    }
}
