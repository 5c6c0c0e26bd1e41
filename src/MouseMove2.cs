using UnityEngine;

/// <summary>
/// Moves the object towards a tapped or clicked floor point while StartScript.Speed is positive, keeping
/// its starting height.
/// </summary>
public class MouseMove2 : MonoBehaviour
{
    private Rigidbody rb;
	private bool moving = false;//set by a touch on screen, cleared on arrival
	private Vector3 endPoint;//pick up point from screen
	private float yAxis;
    // Start is called before the first frame update
    public void Start()
    {
        rb = GetComponent<Rigidbody>();
		yAxis = gameObject.transform.position.y;
    }

    // Update is called once per frame
    void Update()
    {
		if(StartScript.Speed > 0){
		// The single touch or left click starts a new target; touch takes priority over the mouse
		// position below.
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began || Input.GetMouseButtonDown(0))
                {
                    RaycastHit hit;
                    Vector3 screenPoint = Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Input.mousePosition;
                    Ray ray = Camera.main.ScreenPointToRay(screenPoint);
                    if (Physics.Raycast(ray, out hit))
                    {
                        moving = true;
                        endPoint = hit.point;
						// The height is reset to the starting y so the object slides along the
						// floor rather than to the hit surface point.
						endPoint.y = yAxis;
						Debug.Log(endPoint);
                    }
                }
                if(moving == true){
					// Arrival is judged by the distance to the target.
					if(!Mathf.Approximately(Vector3.Distance(gameObject.transform.position, endPoint), 0f)){
                    // The step fraction is 1/(5×distance): at 10 units away it moves 2%, at 0.2
                    // units away the fraction reaches 1 and it snaps onto the target.
                    gameObject.transform.position = Vector3.Lerp(gameObject.transform.position, endPoint, (1/(5*Vector3.Distance(gameObject.transform.position, endPoint))));
                    return;
					}
                }
                if(moving == true){
                   if(Mathf.Approximately(Vector3.Distance(gameObject.transform.position, endPoint), 0f)){	
						moving = false;
						Debug.Log("I am here");
                    }
				}
		}
	}
}
