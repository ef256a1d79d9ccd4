// Stands in for the Unity engine: scene objects, their components and transforms, as the scripts use them.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// This stub copies the components but not the child objects, which Unity also clones.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.tag = original.tag;
            copy.transform.position = position;
            foreach (Component component in original.components)
            {
                if (!(component is Transform))
                {
                    copy.Add(component.Copy());
                }
            }
            return copy;
        }

        /// <summary>
        /// This stub removes only this object, and at once, so Find misses it straight away; Unity
        /// also destroys its children, and only after the current Update loop.
        /// </summary>
        public static void Destroy(GameObject obj)
        {
            GameObject.live.Remove(obj);
            obj.transform.SetParent(null, false);
        }
    }

    public class GameObject : Object
    {
        // The objects of the loaded scene, in the order they were made.
        internal static readonly List<GameObject> live = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public readonly Transform transform;

        // A live object of the loaded scene.
        public GameObject(string name) : this(name, true)
        {
        }

        GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = Add(new Transform());
            if (inScene)
            {
                live.Add(this);
            }
        }

        // Stand-in only: an object of no scene, as a prefab asset is; Find does not see it, Instantiate copies it.
        public static GameObject Prefab(string name)
        {
            return new GameObject(name, false);
        }

        public static GameObject Find(string name)
        {
            return live.Find(o => o.name == name);
        }

        /// <summary>
        /// An undefined tag gives null in this stub, where Unity throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return live.Find(o => o.tag == tag);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return Add(new T());
        }

        internal T Add<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        internal Component Copy()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parent;
        public Vector3 position;

        public int childCount => children.Count;

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent?.children.Add(this);
        }

        public void SetAsFirstSibling()
        {
            parent.children.Remove(this);
            parent.children.Insert(0, this);
        }
    }

    public class Collider2D : Component
    {
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(System.Collections.IEnumerator routine)
        {
            Time.Resume(routine);
        }
    }
}
