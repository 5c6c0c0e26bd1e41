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
            // PingPong runs 0 to 2 and back, but Lerp clamps at 1. With speed 1 the enemy travels
            // for 1 s, rests at Pos2 for 2 s, then returns in 1 s. Position comes from Time.time,
            // so after Speed has been 0 the enemy jumps to where the clock puts it.
            transform.position = Vector3.Lerp(Pos1, Pos2, Mathf.PingPong(Time.time * speed, 2.0f));
        }
    }
}
