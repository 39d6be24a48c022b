/*
 * Moves this object sideways with the first touch and, once the finger lifts, eases it out to x =
 * 5 or back to x = 0. Touch phases only set the lerpout and lerpback flags. The two blocks at the
 * end of Update read those flags every frame and animate x.
 */
using UnityEngine;
using System;

[Serializable]
public class SwipeSlider : MonoBehaviour
{

    public bool lerpout;
    public bool lerpback = true;
    public Vector2 delta;

    public void Update()
    {
        if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
        {
            lerpout = false;
            lerpback = false;
        }

        if (Input.touchCount > 0)
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                delta = Input.GetTouch(0).deltaPosition;
                // The finger's pixel movement is divided by 70, so a 140-pixel swipe shifts the
                // object 2 units along its local x.
                transform.Translate(delta.x / 70, 0, 0);
            }

        if (Input.touchCount > 0)
        {

            if (Input.GetTouch(0).phase == TouchPhase.Ended)
                if (transform.position.x <= 2)
                {
                    lerpout = false;
                    lerpback = true;

                }
                else
                {
                    lerpout = true;
                    lerpback = false;
                }
        }

        if (Input.touchCount > 0)
            if (Input.GetTouch(0).phase == TouchPhase.Stationary)
            {
                // A finger resting on the screen halts both eases, so the object stays where it is
                // held.
                lerpout = false;
                lerpback = false;
            }

        if (lerpout)
        {
            float zPos = Mathf.Lerp(transform.position.x, 5, Time.deltaTime * 2);
            Vector3 tmp = transform.position;
            tmp.x = zPos;
            transform.position = tmp;
        }
        if (lerpback)
        {
            float zPos = Mathf.Lerp(transform.position.x, 0, Time.deltaTime * 2);
            Vector3 tmp = transform.position;
            tmp.x = zPos;
            transform.position = tmp;
        }
    }
}
