/*
 * Steps this object's material colour through three stages: (166,254,50,100), then (143,0,254,1),
 * then white. It moves on each time none of the sixteen objects named PickUp to PickUp15 still has
 * the current stage's colour. Start caches the renderer and the sixteen objects. Update polls
 * their "_Color" every frame through two checks that must run in order. The Image previews the
 * next stage's colour and turns clear after the last stage. The three colours are the ones
 * Rotator24 picks from.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerColour24 : MonoBehaviour {

    public Text timeText;
    public Image img;

    private Renderer rend;
    
    /// <summary>
    /// Filled by name in Start and dereferenced without checks every frame, so each must stay a
    /// live object with a Renderer.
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

        // Color32 bytes become Color floats divided by 255, so the alpha of 100 set here is about
        // 0.39.
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        rend.material.color = new Color32(166, 254, 50, 100);
        img.color = new Color32(143, 0, 254, 255);
        
        // GameObject.Find returns null for a missing or inactive object, so all sixteen must be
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

        // Stage one to two is true only when no pick-up still has (166,254,50,100), and && stops
        // at the first one that does. The check ignores the current stage, so once that colour is
        // gone it fires again every frame.
        if ((p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100)) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&

            (p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100)) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&

            (p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100)) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&

            (p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100)) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(166, 254, 50, 100))
            {
            // Alpha 1 is 1/255, about 0.004, and the next check recognises stage two by this exact
            // value.
            rend.material.color = new Color32(143, 0, 254, 1);
            img.color = Color.white;
        }

        // Stage two to three needs the renderer at stage two and no pick-up in that colour. It
        // must follow the first check: when neither colour remains, the first check resets the
        // renderer to stage two each frame and this one moves it on to white in the same frame.
        if (rend.material.color == new Color32(143, 0, 254, 1) && (p1.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1)) &&
            p2.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&
            p3.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&
            p4.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&

            (p5.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1)) &&
            p6.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&
            p7.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&
            p8.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&

            (p9.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1)) &&
            p10.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&
            p11.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&
            p12.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&

            (p13.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1)) &&
            p14.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&
            p15.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1) &&
            p16.gameObject.GetComponent<Renderer>().material.GetColor("_Color")
            != new Color32(143, 0, 254, 1))
            {
            // Color.clear is (0,0,0,0), so the preview becomes fully transparent.
            rend.material.color = Color.white;
            img.color = Color.clear;
        }
        
    }
}
