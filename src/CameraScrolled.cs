/*
 * Drags the camera sideways while exactly one touch is moving. It scales the horizontal mouse axis
 * by a negated sensitivity, so the view moves opposite to the finger, then clamps x between the
 * two wall positions. A mouse-button variant repeats the same steps while the left button is held.
 */
using UnityEngine;

public class CameraScrolled : MonoBehaviour
{
    public Vector3 position_wall_left;
    public Vector3 position_wall_right;
    public float mouseSensitivity;

    private void Update()
    {
        DragCameraByTouch();
    }

    private void DragCameraByTouch()
    {
        // This overwrites any Inspector value on every touch update, so touch dragging always uses
        // 0.15.
        mouseSensitivity = 0.15f;
        if (Input.touchCount == 1)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                float mouseX = Input.GetAxis("Mouse X") * -mouseSensitivity;

                transform.Translate(mouseX, 0, 0);

                // Clamping after the move keeps x inside the walls even when a single drag would
                // carry it past them.
                float x = Mathf.Clamp(transform.position.x, position_wall_left.x, position_wall_right.x);

                transform.position = new Vector3(x, transform.position.y, transform.position.z);

            }
        }
    }

    private void DragCameraByMouse()
    {
        if (Input.GetMouseButton(0))
        {
            float mouseX = Input.GetAxis("Mouse X") * -mouseSensitivity;

            transform.Translate(mouseX, 0, 0);

            float x = Mathf.Clamp(transform.position.x, position_wall_left.x, position_wall_right.x);

            transform.position = new Vector3(x, transform.position.y, transform.position.z);
        }
    }
}
