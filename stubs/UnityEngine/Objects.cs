// A plain stand-in for the Unity engine, not Unity's code: objects, components and the script
// messages that src/ relies on, written from what the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal virtual bool destroyed => false;

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b) => a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();

        public static GameObject Instantiate(GameObject original, Vector2 position, Quaternion rotation)
        {
            var map = new Dictionary<Object, Object>();
            var copy = original.Copy(map);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            foreach (var button in map.Values.OfType<UI.Button>()) button.onClick.Remap(map);
            Engine.roots.Add(copy);
            foreach (var script in map.Values.OfType<MonoBehaviour>()) script.Call("Awake");
            return copy;
        }

        public static void Destroy(Object obj, float t = 0)
        {
            if (obj is GameObject g) Engine.destroys.Add((g, Time.time + t));
        }

        public static T[] FindObjectsOfType<T>() where T : Component =>
            Engine.Objects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new();
        internal bool gone;
        public string tag = "Untagged";
        public int layer;
        Transform t;
        // As in Unity, a destroyed object's transform can't be reached.
        public Transform transform => gone ? throw new InvalidOperationException(name + " has been destroyed") : t;
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name) : this(name, new Transform()) => Engine.roots.Add(this);

        GameObject(string name, Transform transform)
        {
            this.name = name;
            if (transform is not null) Attach(transform);
        }

        internal override bool destroyed => gone;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T();
            Attach(c);
            (c as MonoBehaviour)?.Call("Awake");
            return c;
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            if (c is Transform t)
            {
                components.Remove(this.t);
                this.t = t;
            }
            components.Add(c);
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>() where T : Component =>
            GetComponent<T>() ?? transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c is not null);

        // Calls the method, public or private, on each script of this object.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in components.OfType<MonoBehaviour>().ToList()) script.Call(methodName, value);
        }

        public static GameObject Find(string name) => Engine.Objects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Objects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

        internal IEnumerable<GameObject> Tree() => transform.children.SelectMany(c => c.gameObject.Tree()).Prepend(this);

        internal GameObject Copy(Dictionary<Object, Object> map)
        {
            var g = new GameObject(name, null) { tag = tag, layer = layer, activeSelf = activeSelf };
            map[this] = g;
            foreach (var c in components) g.Attach((Component)(map[c] = c.Copy(g)));
            foreach (var child in transform.children)
            {
                var t = child.gameObject.Copy(map).transform;
                t.parent = g.transform;
                g.transform.children.Add(t);
            }
            return g;
        }

        internal void Remove()
        {
            if (gone) return;
            if (transform.parent is null) Engine.roots.Remove(this);
            else transform.parent.children.Remove(transform);
            foreach (var g in Tree().ToList()) g.gone = true;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        internal override bool destroyed => gameObject.gone;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() where T : Component => gameObject.GetComponentInChildren<T>();

        public T GetComponentInParent<T>() where T : Component
        {
            for (var t = transform; t is not null; t = t.parent)
            {
                if (t.GetComponent<T>() is T c) return c;
            }
            return null;
        }

        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);

        internal virtual Component Copy(GameObject g)
        {
            var c = (Component)MemberwiseClone();
            c.gameObject = g;
            return c;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        internal bool Runs => enabled && !gameObject.gone && gameObject.activeInHierarchy;

        internal void Call(string methodName, object value = null)
        {
            var m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            m?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { value }, null);
        }
    }

    // Positions are 2D; a child keeps its offset from its parent.
    public class Transform : Component
    {
        internal Transform parent;
        internal List<Transform> children = new();
        Vector2 local;

        public Vector2 position
        {
            get => parent is null ? local : parent.position + local;
            set => local = parent is null ? value : value - parent.position;
        }

        public void SetParent(Transform p)
        {
            var world = position;
            if (parent is null) Engine.roots.Remove(gameObject);
            else parent.children.Remove(this);
            parent = p;
            p.children.Add(this);
            position = world;
        }

        internal override Component Copy(GameObject g)
        {
            var t = (Transform)base.Copy(g);
            t.parent = null;
            t.children = new();
            return t;
        }
    }

    public class RectTransform : Transform
    {
    }
}
