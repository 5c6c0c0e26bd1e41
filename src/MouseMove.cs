using UnityEngine;

public class MouseMove : MonoBehaviour {

    Rigidbody rb;
    bool moving;
    Vector3 endPoint;
    float yAxis;

    public void Start()

    {
        rb = GetComponent<Rigidbody>();
        // The starting height is stored so every target stays on the player's own plane.
        yAxis = this.gameObject.transform.position.y;
    }


    void Update()
    {
        //only allows for input and movement if the game has started
        if (StartScript.Speed > 0)
        {
            //Check if there was a touch or mouse click
            if ((Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began) || Input.GetMouseButtonDown(0))
            {
                RaycastHit hit;
                //Casts a ray from touch or mouse click position
                Vector3 screenPoint = Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Input.mousePosition;
                Ray ray = Camera.main.ScreenPointToRay(screenPoint);
                //Check if ray hits any collider
                if (Physics.Raycast(ray, out hit))
                {
                    //if there is a hit then set a bool to use movement techniques later
                    moving = true;
                    endPoint = hit.point;
                    //resetting endpoint to flat floor position
                    endPoint.y = yAxis;
                    Debug.Log(endPoint);
                }
            }


            //If you want the object to move then use a vector3.lerp to smoothly move the object to the 
            //end point, as long as the value is not approximately equal 
            if (moving)
                if (!Mathf.Approximately(Vector3.Distance(this.gameObject.transform.position, endPoint), 0f)) { 
                    // The lerp factor is 1/(5 × distance). At distance 2 it moves 10% of the way.
                    // At distance 0.2 or less the factor is 1 or more, and Lerp clamps it and
                    // snaps to the end point.
                    this.gameObject.transform.position = Vector3.Lerp(this.gameObject.transform.position, endPoint, 1 / (5 * Vector3.Distance(this.gameObject.transform.position, endPoint)));
                    // Returning skips the arrival check in the same frame the position was just
                    // changed.
                    return;
                }


            // Arrival is judged by the distance to the end point.
            if (moving)
                if (Mathf.Approximately(Vector3.Distance(this.gameObject.transform.position, endPoint), 0f))
                {               
                    moving = false;
                    Debug.Log("I am here");
                }
        }
    }
}
