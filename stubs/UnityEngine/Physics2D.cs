// Stand-in for the Unity engine's 2D physics queries: circle overlaps over the active, enabled
// circle colliders.
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public Vector2 offset;
        /// <summary>
        /// Colliders that are not circles count as a single point here, unlike Unity, which tests
        /// their shapes.
        /// </summary>
        internal virtual float Reach => 0f;
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;
        internal override float Reach
        {
            get { Vector3 s = transform.lossyScale; return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.y)); }
        }
    }

    public static class Physics2D
    {
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius) =>
            Engine.GameObjects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Collider2D>())
                .Where(c => c.enabled && Vector2.Distance(point, (Vector2)c.transform.TransformPoint(c.offset)) <= radius + c.Reach).ToArray();

        public static Collider2D OverlapCircle(Vector2 point, float radius) => OverlapCircleAll(point, radius).FirstOrDefault();
    }
}
