/*
 * Awake creates a Java plugin object that starts loading an interstitial, and Update checks it
 * every frame and shows the ad once it loads.
 */
using UnityEngine;

[System.Serializable]
public class AdmobInterstitial : MonoBehaviour
{
    static AdmobInterstitial s_Controller;
    public bool bol_=true;
    public static string InterUnit_Id="ca-app-pub-0000000000000000/0000000000";
    static AndroidJavaObject jo;
    static int iTime;
    public virtual void Awake()
    {
        s_Controller = this;
        jo = new AndroidJavaObject("com.example.googleplayplugin.playads");
        jo.Call("playintads", InterUnit_Id);
    }

    public virtual void Update()
    {
        if (jo.Call<bool>("isInterstitialLoaded") && bol_)
        {
            // Cleared before showing, so later frames skip the display while bol_ stays false.
            bol_ = false;
            jo.Call("displayInterstitial");
        }
    }

}
