/*
 * Gives a component type T one shared instance. Instance returns a T found in the scene, or
 * creates a GameObject named after T to host one. Awake keeps the first instance across scene
 * loads and destroys the GameObjects of later duplicates.
 */
using UnityEngine;

namespace RenveLor.Types
{
    public class Singleton<T> : MonoBehaviour where T : Component
    {
        private static T instance;
        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = FindObjectOfType<T>();
                    if (instance == null)
                    {
                        GameObject obj = new GameObject();
                        obj.name = typeof(T).Name;
                        instance = obj.AddComponent<T>();
                    }
                }
                return instance;
            }
        }


        public virtual void Awake()
        {
            // The "instance == this" check lets an object that Instance already returned, before
            // this Awake ran, keep its place.
            if(instance == null || instance == this)
            {
                instance = this as T;
                DontDestroyOnLoad(gameObject);
            }
            else
            {
                Destroy(gameObject);
            }
        }
    }
}
