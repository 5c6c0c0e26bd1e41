/*
 * Moves the player through three colour stages, yellow, cyan and orange, based on the colours of
 * sixteen pickup objects found by name. Start paints the player yellow, sets the image to cyan and
 * caches the pickups. Update then runs two checks every frame, first whether no pickup is yellow
 * and then whether no pickup is cyan. Until the last stage, the image shows the colour the player
 * will take next.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour39 : MonoBehaviour
{
    public Text timeText;
    /// <summary>
    /// Hint image for the next player colour. It must be assigned in the Inspector, since Start
    /// writes to it straight away.
    /// </summary>
    public Image img;
    /// <summary>
    /// Player renderer. Its material colour is the stage state that Update's second check reads.
    /// </summary>
    Renderer rend;
    /// <summary>
    /// Cached pickups: p1 holds "PickUp" and p2 to p16 hold "PickUp1" to "PickUp15". Each must be
    /// found and must carry a Renderer, or Update throws on it.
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
        // Reading material gives this renderer its own material instance, so recolouring the
        // player does not touch other objects that share the asset.
        rend.material.color = Color.yellow;
        img.color = Color.cyan;
        // GameObject.Find returns only active objects, so every pickup must exist and be active
        // when Start runs.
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
        //if no pickup is yellow any more, make player cyan
        if (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.yellow)
        {
            // Reached once no pickup holds yellow. The && chain stops at the first pickup that
            // still does. The orange hint Color32 250,150,100 becomes about 0.98, 0.59, 0.39 as a
            // Color.
            rend.material.color = Color.cyan;
            img.color = new Color32(250, 150, 100, 255);
        }

        //if no pickup is cyan any more, make player orange and hide the image
        if (rend.material.color == Color.cyan && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.cyan)
        {
            // Needs the player to be cyan and no pickup to be cyan. Once no yellow pickup is left,
            // the first block also fires on every later frame and sets cyan again, so this block
            // runs straight after it and puts orange back each frame.
            rend.material.color = new Color32(250, 150, 100, 255);
            // Color.clear has zero alpha, so the image is hidden but stays enabled.
            img.color = Color.clear;
        }
    }
}
