using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// One instance on its own GameObject, made on first use; Init runs once when it is made.
    /// </summary>
    public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    new GameObject(typeof(T).Name).AddComponent<T>();
                }
                return instance;
            }
        }

        protected virtual void Awake()
        {
            if (instance == null)
            {
                instance = (T)this;
                Init();
            }
        }

        protected virtual void Init()
        {
        }
    }
}
