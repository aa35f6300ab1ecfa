/*
 * Each frame eases the camera's x toward the followed object's x, then clamps it between the two
 * wall x values, leaving y and z unchanged.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public GameObject objectToFollow;
    public Vector3 position_wall_left;
    public Vector3 position_wall_right;
    public float speed = 2.0f;

    void Update()
    {
        float interpolation = speed * Time.deltaTime;

        Vector3 position = this.transform.position;
        // Lerp's factor is speed times frame time, so at speed 2 and 0.016 s it closes about 3% of
        // the gap per frame; Mathf.Lerp caps the factor at 1, which would snap straight to the
        // target.
        position.x = Mathf.Lerp(this.transform.position.x, objectToFollow.transform.position.x, interpolation);

        float x = Mathf.Clamp(position.x, position_wall_left.x, position_wall_right.x);
        this.transform.position = new Vector3(x, this.transform.position.y, this.transform.position.z);
    }

}
