/*
 * Turns the object by left-mouse drags, building target yaw and pitch in degrees and easing the
 * actual rotation toward that target every frame.
 */
using UnityEngine;

public class ObserveCamera : MonoBehaviour {
    Camera cam;
    Quaternion targetRotation;
    Vector3 prevMousePos;
    Vector3 eular;

    public float mouseRotationFactor = 1.0f;
    public float smoothT = 0.1f;

    void Start() {
        cam = GetComponent<Camera>();
        targetRotation = transform.rotation;
        eular = targetRotation.eulerAngles;
        // Euler angles come back in 0 to 360, so pitch is moved to -180 to 180 for the clamp
        // below, e.g. 350 becomes -10.
        if (eular.x > 180.0f) {
            eular.x -= 360.0f;
        }
    }

    void Update() {
        if (Time.unscaledDeltaTime != 0.0f) {
            if (Input.GetMouseButtonDown(0)) {
                prevMousePos = Input.mousePosition;
            }
            else if (Input.GetMouseButton(0)) {
                eular.y -= (Input.mousePosition.x - prevMousePos.x) * mouseRotationFactor;
                eular.x += (Input.mousePosition.y - prevMousePos.y) * mouseRotationFactor;

                // Pitch is clamped to ±89 degrees.
                if (eular.x > 89.0f) {
                    eular.x = 89.0f;
                }
                if (eular.x < -89.0f) {
                    eular.x = -89.0f;
                }

                targetRotation.eulerAngles = eular;

                prevMousePos = Input.mousePosition;
            }

            // Because t is exp(-dt/smoothT), after smoothT seconds about 63% of the remaining
            // angle is covered, whatever the frame rate.
            transform.rotation = Quaternion.Slerp(targetRotation, transform.rotation, Mathf.Exp(-Time.unscaledDeltaTime / smoothT));
        }
    }
}
