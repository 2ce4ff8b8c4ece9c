using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;

/// <summary>
/// Moves work between threads: RunAsync runs an action on a worker thread, QueueOnMainThread
/// hands an action from any thread to the main thread, where this behaviour runs it in Update.
/// </summary>
public class LoomMain : MonoBehaviour
{
    private static readonly List<Action> s_queue = new List<Action>();
    private static LoomMain s_current;

    /// <summary>Makes the behaviour in the scene if there is none; call it from the main thread.</summary>
    public static void Initialize()
    {
        if (!s_current)
        {
            s_current = new GameObject("LoomMain").AddComponent<LoomMain>();
        }
    }

    public static void QueueOnMainThread(Action action)
    {
        lock (s_queue)
        {
            Initialize();
            s_queue.Add(action);
        }
    }

    public static void RunAsync(Action action)
    {
        Initialize();
        Task.Run(() =>
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        });
    }

    private void Update()
    {
        Action[] actions;
        lock (s_queue)
        {
            actions = s_queue.ToArray();
            s_queue.Clear();
        }
        foreach (Action action in actions)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }
    }
}
