using UnityEngine;

/// <summary>
/// Pickup for the cyan, yellow and orange level. It picks one of three colours once and spins for
/// as long as it is active.
/// </summary>
public class Rotator39 : MonoBehaviour
{
    int randNum;
    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {
        //makes gameobject cyan, yellow or orange
        randNum = Random.Range(0, 3);

        // The player scripts compare this colour with exact equality, so the values set here must
        // match theirs exactly.
        rend = GetComponent<Renderer>();

        if (randNum == 0)
        {
            rend.material.color = Color.cyan;
        }

        else if (randNum == 1)
        {
            rend.material.color = Color.yellow;
        }

        else if (randNum == 2)
        {
            // Same orange as PlayerColour39; any change must be made in both files.
            rend.material.color = new Color32(250, 150, 100, 255);
        }
    }

    // Update is called once per frame
    void Update()
    {
        //rotates gameobject
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}
