using UnityEngine;

/// <summary>
/// Spins an obstacle about its y axis while StartScript.Speed is positive.
/// </summary>
public class EnemyRotate : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       if(StartScript.Speed > 0){
           // 80 degrees per second, independent of frame rate.
           transform.Rotate(new Vector3(0,Time.deltaTime*80, 0));
       }
    }
}
