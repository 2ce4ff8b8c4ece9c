// Stand-in for the Unity engine (plain stand-in, no rendering): objects, game objects,
// components and transforms, with only the members the game's scripts call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public override string ToString() => name + " (" + GetType().FullName + ")";

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => !IsNull(o);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);

        public override int GetHashCode() => base.GetHashCode();

        public static T Instantiate<T>(T original) where T : Object => (T)original.CloneObject(null);

        internal virtual Object CloneObject(Transform parent)
        {
            var copy = (Object)MemberwiseClone();
            copy.name = name + "(Clone)";
            return copy;
        }

        public static T FindObjectOfType<T>() where T : Object => PlayerLoop.Find<T>();

        public static void Destroy(Object obj)
        {
            if (IsNull(obj)) return;
            obj.OnDestroyObject();
        }

        internal virtual void OnDestroyObject() => destroyed = true;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            AttachComponent(new Transform());
            PlayerLoop.AddObject(this);
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (var type in components) AddComponent(type);
        }

        public int layer { get; set; }

        /// <summary>The live root or child object of that name, found through its transform.</summary>
        public static GameObject Find(string name)
        {
            foreach (var t in PlayerLoop.Roots())
            {
                var found = t.FindInHierarchy(name);
                if (found != null) return found.gameObject;
            }
            return null;
        }

        public Transform transform { get; private set; }

        public GameObject gameObject => this;

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => active = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(required.m_Type0) == null) AddComponent(required.m_Type0);
            var component = (Component)Activator.CreateInstance(type, true);
            AttachComponent(component);
            if (component is Behaviour behaviour) PlayerLoop.Register(behaviour);
            return component;
        }

        void AttachComponent(Component component)
        {
            if (component is Transform t)
            {
                var old = transform;
                if (old != null)
                {
                    t.CopyHierarchy(old);
                    components.Remove(old);
                }
                transform = t;
            }
            component.gameObject = this;
            components.Add(component);
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));

        internal override Object CloneObject(Transform parent)
        {
            var copy = new GameObject(parent == null ? name + "(Clone)" : name) { layer = layer, active = active };
            foreach (var c in components.Where(c => !c.destroyed && !(c is Transform)).ToList())
            {
                var cc = (Component)c.MemberwiseCopy();
                cc.destroyed = false;
                copy.AttachComponent(cc);
                if (cc is Behaviour b) PlayerLoop.Register(b);
            }
            var ownTransform = (Transform)transform.MemberwiseCopy();
            ownTransform.ResetHierarchy();
            copy.AttachComponent(ownTransform);
            copy.transform.parent = parent;
            parent?.children.Add(copy.transform);
            foreach (var child in transform.children.ToList()) child.gameObject.CloneObject(copy.transform);
            return copy;
        }

        internal override void OnDestroyObject()
        {
            foreach (var child in transform.children.ToList()) Destroy(child.gameObject);
            foreach (var c in components.ToList()) Destroy(c);
            transform.parent?.children.Remove(transform);
            base.OnDestroyObject();
        }
    }

    public class Component : Object
    {
        /// <summary>A component goes by its GameObject's name.</summary>
        public override string name
        {
            get => gameObject != null ? gameObject.name : base.name;
            set
            {
                if (gameObject != null) gameObject.name = value;
                else base.name = value;
            }
        }

        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        internal object MemberwiseCopy() => MemberwiseClone();

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)original.CloneObject(parent);

        internal override void OnDestroyObject()
        {
            if (this is Behaviour b) PlayerLoop.Unregister(b);
            gameObject.components.Remove(this);
            base.OnDestroyObject();
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                PlayerLoop.Send(this, value ? "OnEnable" : "OnDisable");
            }
        }

        public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(System.Collections.IEnumerator routine) => PlayerLoop.StartCoroutine(this, routine);
    }

    public class Transform : Component
    {
        internal List<Transform> children = new List<Transform>();

        public Transform parent { get; internal set; }

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform newParent) => SetParent(newParent, true);

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            var world = position;
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays) position = world;
        }

        internal Transform FindInHierarchy(string objectName)
        {
            if (gameObject.name == objectName) return this;
            return children.Select(c => c.FindInHierarchy(objectName)).FirstOrDefault(t => t != null);
        }

        public Transform Find(string childName) => children.FirstOrDefault(c => c.gameObject.name == childName);

        internal void CopyHierarchy(Transform old)
        {
            parent = old.parent;
            children = old.children;
            localPosition = old.localPosition;
            localScale = old.localScale;
            if (parent != null) parent.children[parent.children.IndexOf(old)] = this;
            foreach (var c in children) c.parent = this;
        }

        internal void ResetHierarchy()
        {
            parent = null;
            children = new List<Transform>();
        }
    }

    /// <summary>A UI transform: a rectangle of sizeDelta around its position.</summary>
    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }

        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 anchoredPosition
        {
            get => new Vector2(localPosition.x, localPosition.y);
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }

        /// <summary>The rectangle in local space, around the pivot.</summary>
        public Rect rect => new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y);
    }
}
