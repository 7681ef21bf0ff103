/*
 * Scrolls a Light's cookie by moving the object across world X and Z at the wind speeds each
 * frame. Each axis snaps back to its start value once its absolute coordinate reaches the start's
 * absolute value plus the cookie size.
 */
using UnityEngine;

public partial class MovingShadows : MonoBehaviour
{
    public float windSpeedX;
    public float windSpeedZ;
    Vector3 initPos;
    float lightCookieSize;

    void Start()
    {
        initPos = transform.position;
        lightCookieSize = GetComponent<Light>().cookieSize;
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 curPos = transform.position;
        var moveX = Mathf.Abs(curPos.x);
        var moveZ = Mathf.Abs(curPos.z);
        // For example, with initPos.x = 2 and cookie size 10, the threshold is 12, so x at 12 or
        // -12 resets to 2.
        var thresholdX = Mathf.Abs(initPos.x) + lightCookieSize;
        var thresholdZ = Mathf.Abs(initPos.z) + lightCookieSize;

        if (moveX >= thresholdX ) { curPos.x = initPos.x; }
        if (moveZ >= thresholdZ ) { curPos.z = initPos.z; }

        transform.position = curPos;

        var windX = Time.deltaTime * windSpeedX;
        var windZ = Time.deltaTime * windSpeedZ;
        // Each step is scaled by deltaTime, so the drift speed does not depend on frame rate.
        transform.Translate(windX, 0, windZ, Space.World);
    }
}
