/*
 * Advances this object's material colour from grey to (210,155,122,255) and then to
 * (55,140,15,255). Each step is taken once none of the sixteen PickUp objects has the colour of
 * the current stage. Start stores the renderer and the objects found by name. Update reads each
 * object's "_Color" every frame in two tests whose order matters. The Image displays the upcoming
 * stage's colour and is cleared at the end. Rotator26 picks its objects' colours from these same
 * three.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour26 : MonoBehaviour {

    public Text timeText;
    public Image img;

    private Renderer rend;

    /// <summary>
    /// Resolved by name once in Start and used without checks each frame, so none of the sixteen
    /// may be missing or lack a Renderer.
    /// </summary>
    private GameObject p1; private GameObject p2;
    private GameObject p3; private GameObject p4;
    private GameObject p5; private GameObject p6;
    private GameObject p7; private GameObject p8;
    private GameObject p9; private GameObject p10;
    private GameObject p11; private GameObject p12;
    private GameObject p13; private GameObject p14;
    private GameObject p15; private GameObject p16;

    // Use this for initialization
    void Start () {

        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // Color.grey is (0.5,0.5,0.5,1), and the first Update test looks for pick-ups still equal
        // to it.
        rend.material.color = Color.grey;
        img.color = new Color32(210, 155, 122, 255);

        // A name with no active object gives null here, which would make Update throw on its first
        // frame.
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
	void Update () {
        // Moves from grey to stage two when no pick-up is grey, and && stops early at the first
        // grey one. With no stage guard, it keeps firing each frame once grey has gone, resetting
        // the renderer to stage two.
        if ((p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&

            (p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&

            (p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&

            (p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.grey)
        {
            rend.material.color = new Color32(210, 155, 122, 255);
            img.color = new Color32(55, 140, 15, 255);
        }

        // Moves to stage three only while the renderer is at (210,155,122,255) and no pick-up
        // shares that value. The first test may have just rewound the renderer to stage two, so
        // this test must stay second for the frame to still end on (55,140,15,255).
        if (rend.material.color == new Color32(210, 155, 122, 255) && (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255)) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&

            (p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255)) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&

            (p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255)) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&

            (p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255)) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(210, 155, 122, 255))
        {
            rend.material.color = new Color32(55, 140, 15, 255);
            // Color.clear has zero alpha, hiding the preview once no stage is left.
            img.color = Color.clear;
        }
    }
}
