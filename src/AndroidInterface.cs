/*
 * Connects Unity to the current Android activity: Awake gets the activity through UnityPlayer, and
 * each public method calls the Java method of the same name on it. PlayAd stores a callback that
 * OnAdPlayed runs later, so PlayAd must be called first.
 */
using System;
using UnityEngine;

/// <summary>
/// Android平台的相关接口，包括广告的显示等
/// </summary>
public class AndroidInterface : SingletonMonoBehaviour<AndroidInterface>
{
    private AndroidJavaClass jc;
    private AndroidJavaObject jo;
    private Action onAdPlayed;

    public static bool contactUsControl;

    protected override void Awake()
    {
        base.Awake();
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        DontDestroyOnLoad(gameObject);
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Backspace) || Input.GetKeyDown(KeyCode.Escape))
        {
            Quit();
        }
    }

    public void GameStart()
    {
        jo.Call("GameStart");
    }

    public void LevelFinish()
    {
        jo.Call("LevelFinish");
    }

    public void Quit()
    {
        jo.Call("Quit");
    }

    public void PlayAd(Action onAdPlayed)
    {
        // Only the latest callback is kept, so a second PlayAd before OnAdPlayed replaces the
        // first.
        this.onAdPlayed = onAdPlayed;
        jo.Call("PlayAd");
    }

    public void OnAdPlayed()
    {
        onAdPlayed();
    }

    public void ContactUsControl()
    {
        contactUsControl = jo.Call<bool>("ContactUsControl");
    }
}
