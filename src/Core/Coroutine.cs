using System.Collections;
using UnityEngine;

namespace Core
{
    /// <summary>Runs coroutines for classes that are not behaviours, on a behaviour in the scene.</summary>
    public class Coroutine : Singleton<Coroutine>
    {
        private class Runner : MonoBehaviour
        {
        }

        private Runner m_runner;

        public UnityEngine.Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!m_runner)
            {
                m_runner = new GameObject("CoroutineRunner").AddComponent<Runner>();
            }
            return m_runner.StartCoroutine(routine);
        }
    }
}
