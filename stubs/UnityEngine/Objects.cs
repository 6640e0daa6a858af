// Stand-in for Unity's objects and components: only what the scripts and the host call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.SetActive(source.activeSelf);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component c in source.components)
            {
                if (c is Transform)
                    continue;
                // The copy is shallow, so reference fields still point at the source's objects;
                // Unity instead remaps references that point inside the copied object.
                Component clone = (Component)c.MemberwiseClone();
                clone.gameObject = copy;
                if (clone is Renderer)
                    ((Renderer)clone).material = (Material)((Renderer)c).material.MemberwiseClone();
                copy.components.Add(clone);
            }
            return copy;
        }

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj)
        {
            // Only GameObjects can be destroyed here, and a component throws InvalidCastException;
            // Unity removes the component.
            Engine.destroyed.Add((GameObject)obj);
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get { return GetComponent<Transform>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public bool activeSelf { get { return active; } }
        public void SetActive(bool value) { active = value; }
        public bool CompareTag(string tag) { return this.tag == tag; }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            T[] all = GetComponents<T>();
            return all.Length > 0 ? all[0] : null;
        }

        public T[] GetComponents<T>() where T : Component
        {
            return components.FindAll(c => c is T).ConvertAll(c => (T)c).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((Time.time + time, this, methodName));
        }
    }

    public enum Space { World }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        /// <summary>
        /// A plain field: setting it does not make the child follow its parent's moves, as it does
        /// in Unity.
        /// </summary>
        public Transform parent;

        public Vector3 up { get { return rotation * new Vector3(0, 1, 0); } }

        public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers); }
        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }

        // Space.World is the only space the scripts ask for.
        public void Rotate(Vector3 axis, float angle, Space relativeTo) { rotation = Quaternion.AngleAxis(angle, axis) * rotation; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public enum ForceMode { Impulse }

    // No physics engine: an impulse adds to the velocity (mass 1), and Engine moves the body by it each frame.
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
        public bool useGravity = true;

        public void AddRelativeForce(Vector3 force, ForceMode mode)
        {
            velocity = velocity + transform.rotation * force;
        }
    }

    public class Collider : Component { }

    public class Collision
    {
        public GameObject gameObject;
        public override string ToString() { return "Collision with " + gameObject.name; }
    }

    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class GUISkin : Object { }

    public class GUIText : Component
    {
        public string text;
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class SerializeField : System.Attribute { }
}
