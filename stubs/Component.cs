// Unity engine stand-in: Component, Transform and MonoBehaviour.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    /// <summary>
    /// Position only: the scripts neither rotate nor scale.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 position;

        public void Translate(Vector3 translation)
        {
            position = new Vector3(position.x + translation.x, position.y + translation.y, position.z + translation.z);
        }
    }

    /// <summary>
    /// Scene.RunFrame calls a behaviour's private Start and Update by name.
    /// </summary>
    public class MonoBehaviour : Component
    {
    }
}
