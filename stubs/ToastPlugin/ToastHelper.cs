// Stand-in for the Android toast plugin (plain stand-in for the device): a toast is written to
// the log with its length.
namespace ToastPlugin
{
    public static class ToastHelper
    {
        public static void ShowToast(string text, bool isLong)
        {
            UnityEngine.Debug.Log("Toast (" + (isLong ? "long" : "short") + "): " + text);
        }
    }
}
