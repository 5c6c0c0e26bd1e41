/*
 * Moves the player through three colour stages, grey, purple and green, according to the colours
 * of sixteen pickups found by name. Start sets the player to grey and the image to purple, then
 * caches the pickups. Each frame, Update first tests whether no pickup is grey, then whether the
 * player is purple and no pickup is purple. The image shows the colour coming next and is cleared
 * at the green stage. The two checks run in that order, so the second one relies on the first.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour40 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// Next-colour hint. It must be assigned in the Inspector, since Start writes to it at once.
    /// </summary>
    public Image img;
    /// <summary>
    /// Player renderer. Its colour is the stage marker that the second check compares.
    /// </summary>
    Renderer rend;
    /// <summary>
    /// Pickup cache filled in Start: p1 holds "PickUp", and p2 to p16 hold "PickUp1" to "PickUp15".
    /// A null entry makes Update throw.
    /// </summary>
    GameObject p1;
    GameObject p2;
    GameObject p3;
    GameObject p4;
    GameObject p5;
    GameObject p6;
    GameObject p7;
    GameObject p8;
    GameObject p9;
    GameObject p10;
    GameObject p11;
    GameObject p12;
    GameObject p13;
    GameObject p14;
    GameObject p15;
    GameObject p16;

    // Start is called before the first frame update
    void Start()
    {
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // Color.grey is 0.5, 0.5, 0.5 with full alpha. A pickup counts as grey only when its
        // "_Color" equals this.
        rend.material.color = Color.grey;
        // The purple 150,100,255,255 becomes about 0.59, 0.39, 1.0, 1.0 as a Color.
        img.color = new Color32(150, 100, 255, 255);
        // GameObject.Find returns only active objects, so each pickup must be active when Start
        // runs.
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
        //if no pickup is grey any more, make player purple
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.grey)
        {
            // Reached when no pickup holds grey. The && chain stops reading pickups at the first
            // grey one. Setting purple here lets the second check pass in the same frame.
            rend.material.color = new Color32(150, 100, 255, 255);
            // The green hint 100,255,130,255 becomes about 0.39, 1.0, 0.51, 1.0.
            img.color = new Color32(100, 255, 130, 255);
        }

        //if no pickup is purple any more, make player green and hide the image
        if (rend.material.color == new Color32(150, 100, 255, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(150, 100, 255, 255))
        {
            // Needs the player to be purple and no pickup to be purple. Once grey is gone, the
            // first block resets the player to purple each frame, and this block then turns it
            // green again in that same frame.
            rend.material.color = new Color32(100, 255, 130, 255);
            // Clear has zero alpha, so the image is hidden but stays enabled.
            img.color = Color.clear;
        }
    }
}
