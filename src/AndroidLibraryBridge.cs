using UnityEngine;

/// <summary>Calls into the Android side of the app.</summary>
public class AndroidLibraryBridge
{
    private static readonly AndroidLibraryBridge s_instance = new AndroidLibraryBridge();

    public static AndroidLibraryBridge getInstance()
    {
        return s_instance;
    }

    /// <summary>Ends the app's process.</summary>
    public void KillProcess()
    {
        Application.Quit();
    }
}
