namespace Core
{
    /// <summary>
    /// One instance per type, made on the first Instance() call and dropped by DestroyInstance(),
    /// after which the next Instance() makes a fresh one.
    /// </summary>
    public class Singleton<T> where T : Singleton<T>, new()
    {
        private static readonly object s_lock = new object();
        private static T s_instance;

        public static T Instance()
        {
            lock (s_lock)
            {
                if (s_instance == null)
                {
                    s_instance = new T();
                }
                return s_instance;
            }
        }

        public static void DestroyInstance()
        {
            lock (s_lock)
            {
                s_instance = null;
            }
        }

        /// <summary>Start-up hook of the instance; a subclass that has start-up work overrides it.</summary>
        public virtual void Start()
        {
        }
    }
}
