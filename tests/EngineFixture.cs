using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty scene and can read what was logged.</summary>
public abstract class SceneTest : IDisposable
{
    protected readonly List<string> Log = new List<string>();
    readonly Action<string, string> logger;

    protected SceneTest()
    {
        PlayerLoop.Reset();
        logger = (level, text) => { lock (Log) Log.Add(level + ": " + text); };
        Debug.logged += logger;
    }

    public virtual void Dispose()
    {
        Debug.logged -= logger;
        PlayerLoop.Reset();
    }
}
