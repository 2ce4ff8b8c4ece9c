/// <summary>
/// Holds one channel's app settings as public fields. Through AppConfigBase it supplies ID as its
/// key and a ReadSuccess step that post-processes fields already set.
/// </summary>
public class AppChannelConfig : AppConfigBase
{

    public string ID;
    public string name;
    public string appIcon;
    public bool has_splash;
    public int androidsdk;
    public int refChannelSdkId;
    public string appName;
    public string packageName;
    public string topon_app_id;
    public string topon_app_key;
    public string wx_app_id;
    public string wx_app_secret;
    public string gvoice_app_id;
    public string gvoice_app_secret;

    public string shu_meng_apiKey;
    public string alipay_app_id;

    //客服
    public string qiyu_app_id;
    public string union_app_id;

    public string zhuzuo;
    public string yuewangwen;

    public override string GetID()
    {
        return ID;
    }

    public override void ReadSuccess()
    {
        // Turns each "$$" into a newline, so "a$$b" becomes two lines; zhuzuo must be non-null by
        // the time this runs.
        zhuzuo = zhuzuo.Replace("$$", "\n");
    }

}

public abstract class AppConfigBase
{
    public abstract string GetID();

    public abstract void ReadSuccess();
}
