// A stand-in for the Unity engine, which can't run here: a scene is the static list of live
// GameObjects, and messages are sent as Unity sends them, without a frame loop.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        private bool active = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            scene.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf
        {
            get { return active; }
        }

        private void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        // On an active object Awake and OnEnable are sent at once; on an inactive one they wait
        // for SetActive(true).
        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            Attach(component);
            if (active)
                Enable(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T)
                    return (T)c;
            return null;
        }

        public void SetActive(bool value)
        {
            if (value == active || destroyed)
                return;
            active = value;
            foreach (Component c in components.ToArray())
            {
                if (value)
                    Enable(c);
                else
                    Disable(c);
            }
        }

        /// <summary>
        /// A method that no component has is skipped silently here, where Unity by default logs an
        /// error that the message has no receiver.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component c in components.ToArray())
                c.Send(methodName);
        }

        private static void Enable(Component c)
        {
            if (c && !c.awoken)
            {
                c.awoken = true;
                c.Send("Awake");
            }
            if (c && c.gameObject.active)
            {
                c.enabledSent = true;
                c.Send("OnEnable");
            }
        }

        internal static void Disable(Component c)
        {
            if (c.enabledSent)
            {
                c.enabledSent = false;
                c.Send("OnDisable");
            }
        }

        // Copies this object, its components' fields and its children under parent; the copies
        // that were active are listed, to be activated once the whole tree is built.
        internal GameObject Copy(Transform parent, List<GameObject> toActivate)
        {
            GameObject copy = new GameObject(name);
            copy.active = false;
            copy.transform.position = transform.position;
            copy.transform.rotation = transform.rotation;
            copy.transform.localScale = transform.localScale;
            copy.transform.parent = parent;
            foreach (Component c in components)
                if (!(c is Transform))
                    copy.Attach(c.CopyTo(copy));
            if (active)
                toActivate.Add(copy);
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.Copy(copy.transform, toActivate);
            return copy;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        // Plain fields: no parent-child maths is modelled.
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if ((object)parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if ((object)value != null)
                    value.children.Add(this);
            }
        }

        /// <summary>
        /// Only direct children are matched, by exact name; Unity's Find also takes a
        /// slash-separated path to deeper children.
        /// </summary>
        public Transform Find(string name)
        {
            foreach (Transform child in children)
                if (child.gameObject.name == name)
                    return child;
            return null;
        }

        public void Rotate(Vector3 eulers)
        {
            rotation = rotation * Quaternion.Euler(eulers);
        }
    }
}
