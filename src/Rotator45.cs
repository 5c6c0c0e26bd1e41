using UnityEngine;
/// <summary>
/// This scripts will randomly choose a color for the object with this script and keep it rotating.
/// </summary>
public class Rotator45 : MonoBehaviour {
    int randNum;
    Renderer rend;

    /// <summary>
    /// Picks one of the four colours that PlayerColour45 checks against and applies it to this
    /// object's own material instance.
    /// </summary>
    void Start () {
        // The integer Range excludes its upper bound, so the result is 0 to 3 and exactly one
        // branch below always runs.
        randNum = Random.Range(0, 4);
        rend = GetComponent<Renderer>();
        if (randNum == 0)
        {
            // These values must stay byte-for-byte the same as the Color32 values in
            // PlayerColour45, or its equality checks never match.
            rend.material.color = new Color32(60, 205, 251, 255);
        }
        else if (randNum == 1)
        {
            rend.material.color = Color.red;
        }
        else if (randNum == 2)
        {
            rend.material.color = new Color32(251, 100, 50, 255);
        }
        else if (randNum == 3)
        {
            rend.material.color = Color.black;
        }
    }
    void Update () {
        // Degrees per second about x, y and z. Scaling by deltaTime makes the spin independent of
        // frame rate.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}
