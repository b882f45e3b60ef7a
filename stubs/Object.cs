// Unity engine stand-in: UnityEngine.Object, the base of game objects and components, with the
// engine's Instantiate and Destroy over the stand-in's scene (Scene.cs).
namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Puts a copy of original, with copies of its components, into the scene at position.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name);
            copy.tag = original.tag;
            copy.SetActive(original.activeSelf);
            copy.transform.position = position;
            foreach (Component component in original.components)
            {
                if (component is Transform)
                {
                    continue;
                }
                Component clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            Scene.Add(copy);
            return copy;
        }

        /// <summary>
        /// Takes a game object out of the scene at once.
        /// </summary>
        public static void Destroy(Object obj)
        {
            Scene.Remove((GameObject)obj);
        }

        /// <summary>
        /// Takes a game object out of the scene t seconds of game time from now; the earliest
        /// pending time wins.
        /// </summary>
        public static void Destroy(Object obj, float t)
        {
            Scene.DestroyLater((GameObject)obj, t);
        }
    }
}
