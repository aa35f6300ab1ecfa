/*
 * Turns this object about z every frame so that its x axis faces targetTransform.
 */
using UnityEngine;

public class TestBullet : MonoBehaviour
{
    public Transform targetTransform;

    void Rotation()
    {
        Vector3 direction = targetTransform.position - transform.position;
        // Atan2 measures the angle from +x, so a target straight above gives 90 degrees.
        float zAngle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
        transform.rotation = Quaternion.AngleAxis(zAngle, Vector3.forward);
    }
    void Update()
    {
        Rotation();
    }
}
