using UnityEngine;

namespace Game
{
    /// <summary>
    /// A behaviour with one instance: the component already in the scene, or one made on a new
    /// GameObject named after the type.
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T s_instance;

        public static T Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = FindObjectOfType<T>();
                    if (s_instance == null)
                    {
                        s_instance = new GameObject(typeof(T).Name).AddComponent<T>();
                    }
                }
                return s_instance;
            }
        }
    }
}
