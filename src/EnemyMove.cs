using UnityEngine;

public class EnemyMove : MonoBehaviour
{
    public Vector3 Pos1;
    public Vector3 Pos2;
    public float speed = 1.0f;

    void Start()
    {
    }

    void Update()
    {
        if (StartScript.Speed > 0)
        {
            // PingPong runs 0 to 1 and back: with speed 1 the enemy travels to Pos2 in 1 s and
            // returns in 1 s. Position comes from Time.time, so after Speed has been 0 the enemy
            // jumps to where the clock puts it.
            transform.position = Vector3.Lerp(Pos1, Pos2, Mathf.PingPong(Time.time * speed, 1.0f));
        }
    }
}
