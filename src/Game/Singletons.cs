using Core;

namespace Game
{
    /// <summary>The app's SDK settings, bound for Lua as a singleton.</summary>
    public class AppSDKConfig : Singleton<AppSDKConfig>
    {
    }

    /// <summary>The APK installer, bound for Lua as a singleton.</summary>
    public class InstallAPKHelper : Singleton<InstallAPKHelper>
    {
    }

    /// <summary>The message center, bound for Lua as a singleton.</summary>
    public class MessageCenter : Singleton<MessageCenter>
    {
    }
}
