/*
 * Steps this object's material colour from red to (60,205,251,255) to (251,100,50,255). It
 * advances each time none of the sixteen objects PickUp to PickUp15 still carries the current
 * colour. Start caches the renderer and those objects by name, and Update checks their "_Color"
 * values every frame in two ordered tests. The Image shows the colour of the coming stage and is
 * cleared after the last one. These are the three colours Rotator25 chooses between.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour25 : MonoBehaviour {

    public Text timeText;
    public Image img;

    private Renderer rend;

    /// <summary>
    /// Looked up once in Start and read without checks in every Update, so each of the sixteen must
    /// remain an existing object with a Renderer.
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
        // The renderer starts at red, the first stage, while the Image shows the second stage's
        // colour ahead of time.
        rend.material.color = Color.red;
        img.color = new Color32(60, 205, 251, 255);

        // Find only returns active objects and gives null otherwise, so every pick-up must be
        // active when Start runs.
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

        // Red to stage two holds only if no pick-up material is Color.red, and evaluation stops at
        // the first red one. Nothing here checks the current stage, so after red is gone this
        // branch runs on every frame.
        if ((p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&

            (p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&

            (p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&

            (p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != Color.red)
        {
            // The Color32 is converted to Color (each byte over 255), and the second test compares
            // the renderer against that same converted value.
            rend.material.color = new Color32(60, 205, 251, 255);
            img.color = new Color32(251, 100, 50, 255);
        }

        // Stage two to three needs the renderer at (60,205,251,255) and no pick-up holding that
        // colour. Its place after the first test matters. With red and stage two both gone, the
        // first test rewinds to stage two each frame, and this test returns it to stage three
        // before the frame ends.
        if (rend.material.color == new Color32(60, 205, 251, 255) && (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255)) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&

            (p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255)) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&

            (p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255)) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&

            (p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255)) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(60, 205, 251, 255))
        {
            rend.material.color = new Color32(251, 100, 50, 255);
            // Color.clear is transparent black, so the preview disappears at the final stage.
            img.color = Color.clear;
        }
    }
}
