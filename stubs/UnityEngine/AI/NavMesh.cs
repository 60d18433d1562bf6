// Stand-in for the Unity engine: UnityEngine.AI — a NavMeshAgent that walks straight to its destination under the frame loop.
using System.Collections.Generic;

namespace UnityEngine.AI
{
    /// <summary>
    /// Imitates UnityEngine.AI with no baked mesh. SamplePosition always hits at the source point,
    /// unlike Unity, which returns false when no mesh lies within maxDistance. Agents move in a
    /// straight line at full speed, ignoring acceleration, angular speed and obstacle avoidance.
    /// </summary>
    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public int mask { get; set; }
        public bool hit { get; set; }
    }

    public enum ObstacleAvoidanceType { NoObstacleAvoidance = 0, LowQualityObstacleAvoidance = 1, MedQualityObstacleAvoidance = 2, GoodQualityObstacleAvoidance = 3, HighQualityObstacleAvoidance = 4 }

    public static class NavMesh
    {
        public const int AllAreas = -1;

        /// <summary>There is no baked mesh: every point is on it.</summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, distance = 0f, mask = areaMask, hit = true, normal = Vector3.up };
            return true;
        }
    }

    public sealed class NavMeshAgent : Behaviour
    {
        static readonly List<NavMeshAgent> s_Agents = new List<NavMeshAgent>();
        Vector3 m_Destination;
        bool m_HasPath;

        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float acceleration { get; set; } = 8f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float baseOffset { get; set; }
        public int agentTypeID { get; set; }
        public int areaMask { get; set; } = NavMesh.AllAreas;
        public int avoidancePriority { get; set; } = 50;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        public bool autoBraking { get; set; } = true;
        public bool autoRepath { get; set; } = true;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public bool isStopped { get; set; }
        /// <summary>
        /// Always false, since SetDestination sets the path at once; Unity computes paths
        /// asynchronously, so this can be true just after a destination is set.
        /// </summary>
        public bool pathPending => false;
        public bool hasPath => m_HasPath;
        public bool isOnNavMesh => isActiveAndEnabled;
        public Vector3 velocity { get; set; }
        public Vector3 desiredVelocity => velocity;
        public Vector3 nextPosition { get => transform.position; set => transform.position = value; }
        public Vector3 destination { get => m_Destination; set => SetDestination(value); }
        public Vector3 steeringTarget => m_Destination;
        public float remainingDistance => m_HasPath ? Vector3.Distance(transform.position, m_Destination) : 0f;

        internal override void OnAddedInternal()
        {
            if (!s_Agents.Contains(this)) s_Agents.Add(this);
            EngineLoop.s_EngineTick -= TickAll;
            EngineLoop.s_EngineTick += TickAll;
        }

        public bool SetDestination(Vector3 target)
        {
            if (!isActiveAndEnabled) return false;
            m_Destination = target;
            m_HasPath = true;
            return true;
        }

        public void ResetPath() { m_HasPath = false; velocity = Vector3.zero; }
        public bool Warp(Vector3 newPosition) { transform.position = newPosition; ResetPath(); return true; }
        public void Move(Vector3 offset) { transform.position += offset; }
        [System.Obsolete("Set isStopped to true instead.")]
        public void Stop() { isStopped = true; }
        [System.Obsolete("Set isStopped to false instead.")]
        public void Resume() { isStopped = false; }

        static void TickAll(float dt)
        {
            s_Agents.RemoveAll(a => a.m_Destroyed);
            foreach (NavMeshAgent a in s_Agents.ToArray())
                if (!a.m_GameObject.m_IsAsset && a.isActiveAndEnabled) a.Tick(dt);
        }

        void Tick(float dt)
        {
            if (!m_HasPath || isStopped) { velocity = Vector3.zero; return; }
            Vector3 pos = transform.position;
            Vector3 to = m_Destination - pos;
            float dist = to.magnitude;
            if (dist <= Mathf.Max(stoppingDistance, 0.0001f)) { velocity = Vector3.zero; m_HasPath = false; return; }
            float step = Mathf.Min(speed * dt, dist);
            Vector3 dir = to / dist;
            velocity = dir * speed;
            if (updatePosition) transform.position = pos + dir * step;
            if (updateRotation && new Vector3(dir.x, 0f, dir.z).sqrMagnitude > 0f) transform.rotation = Quaternion.LookRotation(new Vector3(dir.x, 0f, dir.z));
        }
    }
}
