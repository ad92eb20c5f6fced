// Stand-in for the Unity engine: objects, the scene they live in, components and transforms.
// No scene files exist: GameObject.Find makes a blank, active placeholder for a name the scene
// lacks altogether, and GetComponent adds the component an object lacks.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; }

        static bool Dead(Object o) { return o is null || o.destroyed; }
        public static bool operator ==(Object a, Object b) { return Dead(a) ? Dead(b) : !Dead(b) && ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>Clones a GameObject with its components, their field values, tag and children.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Only a GameObject original works here: a component original throws an invalid cast,
            // whereas Unity clones the component's GameObject and returns the matching component.
            // The rotation argument is ignored.
            GameObject copy = ((GameObject)original).Clone(null);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.EnterScene();
            return copy;
        }

        /// <summary>Removes the object (or component) at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (!Dead(obj)) Host.pendingDestroy.Add(obj);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene;
        bool activeSelf = true;
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; private set; }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            // Every new object gets a RectTransform in this stub, unlike Unity, which gives a
            // plain Transform to objects outside a UI.
            transform = new RectTransform();
            transform.gameObject = this;
            components.Add(transform);
            inScene = true;
            Host.scene.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value && activeInHierarchy) Wake();
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed) return t;
            return (T)AddComponent(typeof(T));
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (inScene && activeInHierarchy) Host.Awake(c);
            return c;
        }

        /// <summary>The active scene object of that name ("A/B" for a child B of A); a placeholder where the scene has none.</summary>
        public static GameObject Find(string name)
        {
            string[] path = name.Trim('/').Split('/');
            List<GameObject> named = Host.scene.Where(g => !g.destroyed && PathMatches(g, path)).ToList();
            if (named.Count == 0) return Placeholder(path);
            return named.FirstOrDefault(g => g.activeInHierarchy);
        }

        static bool PathMatches(GameObject g, string[] path)
        {
            Transform t = g.transform;
            for (int i = path.Length - 1; i >= 0; i--, t = t.parent)
                if (t == null || t.gameObject.name != path[i]) return false;
            return true;
        }

        static GameObject Placeholder(string[] path)
        {
            Transform parent = null;
            foreach (string part in path)
            {
                Transform next = parent == null
                    ? Host.scene.FirstOrDefault(g => !g.destroyed && g.transform.parent == null && g.name == part)?.transform
                    : parent.Child(part, false);
                if (next == null)
                {
                    next = new GameObject(part).transform;
                    if (parent != null) next.SetParent(parent);
                }
                parent = next;
            }
            return parent.gameObject;
        }

        internal IEnumerable<GameObject> Hierarchy()
        {
            yield return this;
            foreach (Transform child in transform.children.ToList())
                foreach (GameObject g in child.gameObject.Hierarchy()) yield return g;
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name) { tag = tag, activeSelf = activeSelf, inScene = false };
            Host.scene.Remove(copy);
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            if (parent != null) { copy.transform.parentT = parent; parent.children.Add(copy.transform); }
            foreach (Component c in components)
            {
                if (c is Transform || c.destroyed) continue;
                Component cc = c.CloneFor(copy);
                copy.components.Add(cc);
            }
            foreach (Transform child in transform.children) child.gameObject.Clone(copy.transform);
            return copy;
        }

        /// <summary>Puts a prefab copy into the scene: Awake for its active scripts.</summary>
        internal void EnterScene()
        {
            foreach (GameObject g in Hierarchy()) { g.inScene = true; Host.scene.Add(g); }
            if (activeInHierarchy) Wake();
        }

        void Wake()
        {
            foreach (GameObject g in Hierarchy())
                if (g.inScene && g.activeInHierarchy)
                    foreach (Component c in g.components.ToList()) Host.Awake(c);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        internal virtual Component CloneFor(GameObject owner)
        {
            // This is a shallow field copy: fields that point at objects inside the original's
            // hierarchy still point at the originals, whereas Unity's Instantiate redirects them
            // to the matching clones.
            Component c = (Component)MemberwiseClone();
            c.gameObject = owner;
            return c;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
        internal bool awoken, started;
        internal override Component CloneFor(GameObject owner)
        {
            Behaviour b = (Behaviour)base.CloneFor(owner);
            b.awoken = b.started = false;
            return b;
        }
    }

    public class Transform : Component
    {
        internal Transform parentT;
        internal List<Transform> children = new List<Transform>();
        internal Vector3 localPosition;
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

        public Vector3 position
        {
            // World position is the parent's position plus the local offset, ignoring the parent's
            // scale and rotation, unlike Unity, which transforms the local position by them.
            get { return parentT == null ? localPosition : parentT.position + localPosition; }
            set { localPosition = parentT == null ? value : value - parentT.position; }
        }

        public Transform parent { get { return parentT; } set { SetParent(value); } }

        /// <summary>Keeps the world position, as Unity does.</summary>
        public void SetParent(Transform p)
        {
            Vector3 world = position;
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            position = world;
        }

        /// <summary>The child of that name ("a/b" for a grandchild); as in Unity, inactive children are found too.
        /// A name no child holds gives a placeholder child.</summary>
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = t.Child(part, false);
                if (next == null)
                {
                    next = new GameObject(part).transform;
                    if (!gameObject.inScene) { Host.scene.Remove(next.gameObject); next.gameObject.inScene = false; }
                    next.SetParent(t);
                }
                t = next;
            }
            return t;
        }

        public Transform FindChild(string name) { return Find(name); }

        internal Transform Child(string name, bool activeOnly)
        {
            return children.FirstOrDefault(c => !c.gameObject.destroyed && c.gameObject.name == name && (!activeOnly || c.gameObject.activeInHierarchy));
        }
    }

    public class RectTransform : Transform { }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>The scripts only name this namespace.</summary>
    public static class SceneManager { }
}

namespace UnityEngine.EventSystems
{
    /// <summary>The scripts only name this namespace.</summary>
    public static class EventSystem { }
}
