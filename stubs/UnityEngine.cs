// Stand-in for the Unity engine, which does not run here: only the members that src/ calls.
global using Mathf = System.MathF;
using static System.MathF;
using N = System.Numerics;

namespace UnityEngine {
    public struct Vector3 {
        public float x, y, z;
    }

    public struct Quaternion {
        N.Quaternion q;

        // Degrees in 0..360, as Unity gives them.
        public Vector3 eulerAngles {
            get {
                var m = N.Matrix4x4.CreateFromQuaternion(q);
                return new Vector3 { x = Degrees(Asin(-m.M32)), y = Degrees(Atan2(m.M31, m.M33)), z = Degrees(Atan2(m.M12, m.M22)) };
            }
            set {
                q = N.Quaternion.CreateFromYawPitchRoll(value.y * PI / 180, value.x * PI / 180, value.z * PI / 180);
            }
        }

        static float Degrees(float radians) => (radians * 180 / PI + 360) % 360;

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new Quaternion { q = N.Quaternion.Slerp(a.q, b.q, t) };
    }

    public class Camera {
    }

    public class Transform {
        public Quaternion rotation;
    }

    public class MonoBehaviour {
        public Transform transform = new Transform();

        /// <summary>
        /// Always gives default, which is null for classes, unlike Unity, which returns an attached
        /// component of that type.
        /// </summary>
        public T GetComponent<T>() => default;
    }

    public static class Input {
        public static Vector3 mousePosition;
        public static bool held, wasHeld;

        /// <summary>
        /// The button argument is ignored here, unlike Unity.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => held && !wasHeld;

        public static bool GetMouseButton(int button) => held;
    }

    public static class Time {
        public static float unscaledDeltaTime;
    }
}
