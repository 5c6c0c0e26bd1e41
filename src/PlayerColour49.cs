/*
 * Steps the player's colour through yellow, cyan, Color32(250, 150, 100, 255) and grey, moving on
 * each time none of sixteen tracked pickups still shows the current colour. Start caches the
 * player's Renderer, sets yellow and finds the pickups by name once; Update rechecks every
 * pickup's "_Color" each frame. The Image img previews the player's next colour and turns clear at
 * grey. Rotator49 draws pickup colours from these same four values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Put on the player object, which needs a Renderer; img must be assigned or Start throws on its
/// first line using it.
/// </summary>
public class PlayerColour49 : MonoBehaviour
{
    public Text timeText;
    public Image img;
    /// <summary>
    /// Holds the player's own material instance after the first material access, so colour changes
    /// here do not reach other objects.
    /// </summary>
    Renderer rend;
    /// <summary>
    /// p1 to p16 are the objects named PickUp and PickUp1 to PickUp15, cached once and never
    /// refreshed.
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

    void Start()
    {

        rend = GetComponent<Renderer>();
        rend.enabled = true;
        rend.material.color = Color.yellow;
        // Previews cyan, the second stage; every img value in this file equals the player colour
        // set one stage later.
        img.color = Color.cyan;

        // GameObject.Find skips inactive objects, so any name not found leaves a null field and
        // Update throws on each frame from then on.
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

    /// <summary>
    /// Checks run top to bottom and can cascade in one frame: with no yellow or cyan pickup left
    /// but one at Color32(250, 150, 100, 255), the player goes cyan, then Color32(250, 150, 100,
    /// 255), and the third check fails, leaving img grey.
    /// </summary>
    void Update()
    {
        // Unlike the two checks below, this one does not test the player's colour, so after the
        // last yellow pickup changes it reapplies cyan every frame before the others advance it
        // again.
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
            rend.material.color = Color.cyan;
            img.color = new Color32(250, 150, 100, 255);
        }

        // Requiring the player to be cyan keeps this stage from running before stage one has.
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
            // Color32 converts to Color here and in the comparisons, so each channel becomes its
            // byte divided by 255, alpha included; 250 becomes about 0.98.
            rend.material.color = new Color32(250, 150, 100, 255);
            img.color = Color.grey;
        }

        if (rend.material.color == new Color32(250, 150, 100, 255) && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != new Color32(250, 150, 100, 255))
        {
            // Grey is final and img goes clear; no check tests for grey pickups, and each later
            // frame repeats the chain to grey while no pickup is cyan or Color32(250, 150, 100,
            // 255).
            rend.material.color = Color.grey;
            img.color = Color.clear;
        }

    }
}
