// Unity engine stand-in: the scene and its frames, the part of the engine that the host calls.
// Objects are kept in the order they entered the scene; RunFrame runs one frame of game time.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Scene
    {
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<GameObject, double> destroyAt = new Dictionary<GameObject, double>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static double time;

        public static void Add(GameObject gameObject)
        {
            objects.Add(gameObject);
        }

        /// <summary>
        /// Empties the scene, so that a host can build a new one.
        /// </summary>
        public static void Clear()
        {
            objects.Clear();
            destroyAt.Clear();
            started.Clear();
        }

        internal static void Remove(GameObject gameObject)
        {
            objects.Remove(gameObject);
            destroyAt.Remove(gameObject);
        }

        internal static void DestroyLater(GameObject gameObject, float t)
        {
            double at;
            if (destroyAt.TryGetValue(gameObject, out at) && at <= time + t)
            {
                return;
            }
            if (objects.Contains(gameObject))
            {
                destroyAt[gameObject] = time + t;
            }
        }

        internal static IEnumerable<GameObject> Active()
        {
            return objects.Where(o => o.activeSelf);
        }

        /// <summary>
        /// Runs one frame of dt seconds: Start once, then Update, on every MonoBehaviour of the
        /// active scene objects, in the order the objects entered the scene (objects that enter
        /// during the frame wait for the next one); then the timed destroys that are due.
        /// </summary>
        public static void RunFrame(float dt)
        {
            Time.deltaTime = dt;
            time += dt;
            foreach (GameObject gameObject in objects.ToArray())
            {
                foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray())
                {
                    if (!objects.Contains(gameObject) || !gameObject.activeSelf)
                    {
                        break;
                    }
                    if (started.Add(behaviour))
                    {
                        Call(behaviour, "Start");
                    }
                    Call(behaviour, "Update");
                }
            }
            foreach (GameObject due in destroyAt.Where(pair => pair.Value <= time).Select(pair => pair.Key).ToArray())
            {
                Remove(due);
            }
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            MethodInfo found = behaviour.GetType().GetMethod(method, AnyInstance, null, System.Type.EmptyTypes, null);
            if (found != null)
            {
                found.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }
}
