/// <summary>The project's logger.</summary>
public static class Debuger
{
    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }
}

namespace Log
{
    public static class LogDebug
    {
        public static void PrintError(object message)
        {
            UnityEngine.Debug.LogError(message);
        }
    }
}

/// <summary>Where an object is pinned on the screen.</summary>
public enum Anchor
{
    UpperLeft,
    UpperCenter,
    UpperRight,
    MiddleLeft,
    MiddleCenter,
    MiddleRight,
    LowerLeft,
    LowerCenter,
    LowerRight,
}
