// Stand-in for the Unity engine (not Unity itself): rendering state, box colliders, raycasts and an
// orthographic camera. Nothing is drawn and nothing is simulated: the ball's rolling is the engine's
// physics and is not rebuilt here; a Rigidbody only sums the forces put on it.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Material
    {
        public Color color = Color.white;
        public Texture mainTexture;

        public Color GetColor(string name) => color;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; } = new Material();

        internal override Component Copy()
        {
            var copy = (Renderer)base.Copy();
            copy.material = new Material { color = material.color, mainTexture = material.mainTexture };
            return copy;
        }
    }

    public class ParticleSystem : Component
    {
        public float startLifetime = 5f;
    }

    public class Rigidbody : Component
    {
        int step = -1;

        /// <summary>The sum of the forces put on the body in the current frame.</summary>
        public Vector3 appliedForce { get; private set; }

        public void AddForce(Vector3 force)
        {
            if (step != Time.frameCount)
            {
                step = Time.frameCount;
                appliedForce = Vector3.zero;
            }
            appliedForce += force;
        }
    }

    /// <summary>A box of size, centred on its object.</summary>
    public class Collider : Component
    {
        public Vector3 size = new Vector3(1f, 1f, 1f);
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public float distance;
    }

    public static class Physics
    {
        /// <summary>The nearest point where the ray enters the box of an active object's collider.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit { distance = float.PositiveInfinity };
            float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z };
            float[] direction = { ray.direction.x, ray.direction.y, ray.direction.z };
            foreach (GameObject o in GameObject.scene.Where(o => o.activeSelf))
            {
                Collider collider = o.GetComponent<Collider>();
                if (collider == null)
                    continue;
                Vector3 p = o.transform.position, half = collider.size / 2f;
                float[] min = { p.x - half.x, p.y - half.y, p.z - half.z };
                float[] max = { p.x + half.x, p.y + half.y, p.z + half.z };
                float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
                for (int axis = 0; axis < 3; axis++)
                {
                    if (direction[axis] == 0f)
                    {
                        if (origin[axis] < min[axis] || origin[axis] > max[axis])
                            exit = float.NegativeInfinity;
                        continue;
                    }
                    float t1 = (min[axis] - origin[axis]) / direction[axis];
                    float t2 = (max[axis] - origin[axis]) / direction[axis];
                    enter = Math.Max(enter, Math.Min(t1, t2));
                    exit = Math.Min(exit, Math.Max(t1, t2));
                }
                if (enter >= 0f && enter <= exit && enter < hitInfo.distance)
                    hitInfo = new RaycastHit { point = ray.origin + ray.direction * enter, distance = enter };
            }
            return !float.IsPositiveInfinity(hitInfo.distance);
        }
    }

    /// <summary>An orthographic camera.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
        public int pixelWidth = 1200;
        public int pixelHeight = 800;

        /// <summary>The camera of the first active object tagged "MainCamera".</summary>
        public static Camera main => GameObject.scene
            .Where(o => o.activeSelf && o.CompareTag("MainCamera"))
            .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        public Ray ScreenPointToRay(Vector3 pos)
        {
            float k = 2f * orthographicSize / pixelHeight;
            Quaternion q = transform.rotation;
            Vector3 origin = transform.position + q * Vector3.right * ((pos.x - pixelWidth / 2f) * k)
                + q * Vector3.up * ((pos.y - pixelHeight / 2f) * k);
            return new Ray(origin, q * Vector3.forward);
        }
    }
}
