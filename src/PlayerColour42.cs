/*
 * Steps this object's body colour through yellow, cyan, magenta and gray as the pickups in the
 * scene stop showing each colour in turn. Start sets the body and a UI preview image and finds
 * sixteen pickups by name once. Each frame, Update runs three checks in order, and each one moves
 * the body on when no pickup's material still has the colour that check tests. The image shows the
 * body's next colour and becomes transparent once gray is reached. All four body colours are the
 * ones Rotator42 picks from.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PlayerColour42 : MonoBehaviour {

    public Text timeText;
    /// <summary>
    /// Must be set before Start, which colours it immediately.
    /// </summary>
    public Image img;



    /// <summary>
    /// Looked up once in Start. Each name must belong to an active object at that moment, because
    /// GameObject.Find returns null otherwise and the reads in Update would throw.
    /// </summary>
    private GameObject p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16;

    Renderer rend;

    //Use this for initialization
    void Start () {
        //Fetch the MeshRenderer component from the GameObject
        rend = GetComponent<Renderer>();

        rend.enabled = true;
        // The body starts yellow and stays yellow until no pickup is yellow; the image previews
        // cyan, the colour that follows.
        rend.material.color = Color.yellow;
        img.color = Color.cyan;

        // PickUp has no number; PickUp1 to PickUp15 follow.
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


        // This check has no guard on the body's own colour. Once no yellow pickup is left it
        // resets the body to cyan every frame, and the two checks below re-advance it within the
        // same frame. Reordering the checks would change the colour each frame ends on.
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
            // Material colours are compared with Unity's Color ==, which allows only a tiny
            // difference, so a pickup must carry these same built-in values to count.
            rend.material.color = Color.cyan;
            img.color = Color.magenta;
        }

        // Fires once the body is cyan and no cyan pickup remains.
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
            // Example: with no yellow or cyan pickups and one magenta left, the body goes to cyan,
            // then to magenta here, and the next check fails because of the magenta pickup.
            rend.material.color = Color.magenta;
            // Color.grey and Color.gray are the same value, so this preview matches the body's
            // final colour below.
            img.color = Color.grey;
        }

        // Fires once the body is magenta and no magenta pickup remains.
        if (rend.material.color == Color.magenta && p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta &&
           p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color") != Color.magenta)
        {
            rend.material.color = Color.gray;
            // Zero alpha hides the image. Nothing checks for gray, so every later frame also ends
            // with the body gray.
            img.color = Color.clear;
        }

    }
}
