// A stand-in for the Unity engine, which can't run here: only the members that the packages
// call, and what a scene and a frame need.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        public override bool Equals(object other)
        {
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Calls the named message, public or private, found up through the base classes.
        internal void Send(string message)
        {
            for (System.Type t = GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
                if (m != null)
                {
                    m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }

        /// <summary>
        /// The copy keeps the original's name here, where Unity appends "(Clone)" to it.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            List<GameObject> toActivate = new List<GameObject>();
            GameObject copy = original.Copy(parent, toActivate);
            foreach (GameObject go in toActivate)
                go.SetActive(true);
            return copy;
        }

        /// <summary>
        /// Destruction happens at once and sends OnDisable but no OnDestroy, whereas Unity destroys
        /// after the current frame's update and sends OnDestroy.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject go = obj as GameObject;
            Component component = obj as Component;
            if (go != null)
            {
                foreach (Component c in go.components.ToArray())
                    Destroy(c);
                foreach (Transform child in go.transform.children.ToArray())
                    Destroy(child.gameObject);
                go.transform.parent = null;
                GameObject.scene.Remove(go);
            }
            else if (component != null)
            {
                component.gameObject.components.Remove(component);
                GameObject.Disable(component);
            }
            obj.destroyed = true;
        }

        // No scene loading is modelled, so every object already outlives its scene.
        public static void DontDestroyOnLoad(Object target)
        {
        }

        /// <summary>
        /// Only the object's own active flag is checked, where Unity also skips objects made
        /// inactive by a parent.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in GameObject.scene)
                if (go.activeSelf)
                    foreach (Component c in go.components)
                        if (c is T)
                            return (T)(object)c;
            return null;
        }
    }

    public class Component : Object
    {
        internal bool awoken;
        internal bool enabledSent;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        internal Component CopyTo(GameObject go)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = go;
            copy.awoken = false;
            copy.enabledSent = false;
            return copy;
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            T instance = (T)Activator.CreateInstance(typeof(T), true);
            instance.Send("Awake");
            instance.Send("OnEnable");
            return instance;
        }
    }

    public class Material : Object
    {
    }

    public class MeshRenderer : Component
    {
        public Material material;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenuAttribute : Attribute
    {
        public AddComponentMenuAttribute(string menuName)
        {
        }
    }
}
