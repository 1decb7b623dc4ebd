// A stand-in for the Unity engine.
namespace UnityEngine
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Numerics;
    using System.Reflection;

    public static class Time
    {
        public static float deltaTime;
    }

    public static class LayerMask
    {
        public static int NameToLayer(string name) => System.Array.IndexOf(new[] { "Default", "Bullets" }, name);
    }

    public class Component
    {
        public GameObject gameObject;

        public Transform transform => this.gameObject.transform;

        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject { layer = original.layer };
            copy.transform.SetParent(parent);
            copy.components = original.components.ConvertAll(component => (Component)component.MemberwiseClone());
            copy.components.ForEach(component => component.gameObject = copy);
            original.transform.children.ForEach(child => Instantiate(child.gameObject, copy.transform));
            copy.SendMessage("Awake");
            return copy;
        }

        public T GetComponent<T>() => this.gameObject.components.OfType<T>().FirstOrDefault();

        public T GetComponentInParent<T>() where T : class => this.GetComponent<T>() ?? this.transform.parent?.GetComponentInParent<T>();

        public T[] GetComponentsInChildren<T>() => this.gameObject.components.OfType<T>().Concat(this.transform.children.SelectMany(child => child.GetComponentsInChildren<T>())).ToArray();

        internal void Send(string methodName, object[] value) => this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, value);
    }

    public class GameObject
    {
        public int layer;

        public Transform transform;

        internal List<Component> components = new();

        public GameObject() => this.transform = new Transform { gameObject = this };

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            this.components.Add(component);
            component.Send("Awake", null);
            return component;
        }

        /// <summary>
        /// Unlike Unity, this stub only finds non-public methods declared on each component's own
        /// type. It silently skips components without a matching method, where Unity reports a
        /// missing receiver.
        /// </summary>
        public void SendMessage(string methodName, params object[] value) => this.components.ForEach(component => component.Send(methodName, value));
    }

    public class Transform : Component
    {
        public Vector3 position;

        public Transform parent;

        public List<Transform> children = new();

        /// <summary>
        /// This is always +Z, ignoring rotation, unlike Unity.
        /// </summary>
        public Vector3 forward => Vector3.UnitZ;

        public void SetParent(Transform parent)
        {
            this.parent = parent;
            // The old parent keeps this child in its list, unlike Unity.
            parent.children.Add(this);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Animator : Component
    {
        public bool enabled = true;
    }

    public class Collider : Component
    {
        public Rigidbody attachedRigidbody => this.GetComponentInParent<Rigidbody>();
    }

    public class CharacterController : Collider
    {
        public void SimpleMove(Vector3 speed) => this.transform.position += speed * Time.deltaTime;
    }

    public class Rigidbody : Component
    {
        public Vector3 force;

        public void AddForce(Vector3 force) => this.force += force;
    }

    public class Collision
    {
        public Collider collider;
    }
}
