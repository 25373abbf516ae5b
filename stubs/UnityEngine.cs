// A plain stand-in for the Unity engine, which can't run here: only the members that src/ and the
// example call, with real vector and rotation math. Whoever runs the frames sets Time.deltaTime.
using static System.MathF;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;

        public Transform transform => this.gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject
    {
        // Objects live for the whole run; FindWithTag finds the newest one with the tag.
        private static readonly System.Collections.Generic.List<GameObject> objects = new();
        public string tag;
        public Transform transform;

        public GameObject()
        {
            this.transform = new Transform();
            objects.Add(this);
        }

        /// <summary>
        /// Unlike Unity, which attaches the component and runs its Awake at once, this stub only
        /// returns a new T pointing at the object, so callers must call Awake themselves.
        /// </summary>
        public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };

        /// <summary>
        /// Any unmatched tag gives null here; Unity also gives null but throws for a tag not
        /// defined in its tag manager.
        /// </summary>
        public static GameObject FindWithTag(string tag) => objects.FindLast(o => o.tag == tag);
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation = new Quaternion(0f, 0f, 0f, 1f);

        public Vector3 forward => this.rotation * Vector3.forward;

        public Vector3 TransformDirection(Vector3 direction) => this.rotation * direction;

        public void LookAt(Vector3 point) => this.rotation = Quaternion.LookRotation(point - this.position);
    }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 forward => new(0f, 0f, 1f);

        public float magnitude => Sqrt(this.x * this.x + this.y * this.y + this.z * this.z);

        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);

        public override string ToString() => $"({this.x:F2}, {this.y:F2}, {this.z:F2})";
    }

    public record struct Quaternion(float x, float y, float z, float w)
    {
        // Turns +z to the direction, keeping the world's up: a yaw about y after a pitch about x.
        public static Quaternion LookRotation(Vector3 forward)
        {
            float yaw = Atan2(forward.x, forward.z) / 2f, pitch = Atan2(-forward.y, Sqrt(forward.x * forward.x + forward.z * forward.z)) / 2f;
            return new(Cos(yaw) * Sin(pitch), Sin(yaw) * Cos(pitch), -Sin(yaw) * Sin(pitch), Cos(yaw) * Cos(pitch));
        }

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
        {
            t = System.Math.Clamp(t, 0f, 1f);
            float dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w, sign = dot < 0f ? -1f : 1f, angle = Acos(Min(dot * sign, 1f));
            float sa = angle < 1e-4f ? 1f - t : Sin((1f - t) * angle) / Sin(angle), sb = sign * (angle < 1e-4f ? t : Sin(t * angle) / Sin(angle));
            return new(a.x * sa + b.x * sb, a.y * sa + b.y * sb, a.z * sa + b.z * sb, a.w * sa + b.w * sb);
        }

        // v + 2w(q x v) + 2q x (q x v)
        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            float tx = 2f * (q.y * v.z - q.z * v.y), ty = 2f * (q.z * v.x - q.x * v.z), tz = 2f * (q.x * v.y - q.y * v.x);
            return new(v.x + q.w * tx + q.y * tz - q.z * ty, v.y + q.w * ty + q.z * tx - q.x * tz, v.z + q.w * tz + q.x * ty - q.y * tx);
        }
    }

    public static class Time
    {
        /// <summary>
        /// A settable field here, unlike Unity's read-only property that the engine updates each
        /// frame.
        /// </summary>
        public static float deltaTime;
    }

    public static class Random
    {
        public static Vector3 insideUnitSphere
        {
            get
            {
                var random = System.Random.Shared;
                Vector3 point;
                do
                {
                    point = new(random.NextSingle() * 2f - 1f, random.NextSingle() * 2f - 1f, random.NextSingle() * 2f - 1f);
                }
                while (point.magnitude > 1f);
                return point;
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }
}
