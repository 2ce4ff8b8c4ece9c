using UnityEngine;
using ToastPlugin;

/// <summary>
/// Add to a scene object and set Toast() as a button's click handler.
/// </summary>
public class ToastExample : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // 注意：这个方法作为按钮的触发回调函数之所以能够执行，是因为需要保证需要的类ToastPlugin.ToastHelper被播放到了Assets/Plugins/Android目录下，才能成功调用通信
    public void Toast()
    {
        ToastPlugin.ToastHelper.ShowToast("This is a Toast", false);
    }
}
