/*
 * Main adds an AndroidInterface and an AutoDestroy with a one-second delay, then calls the Android
 * hooks in order. After that, each console line advances the stub clock by half a second and
 * prints how many components remain.
 */
using System;
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        new GameObject().AddComponent<AndroidInterface>();
        new GameObject().AddComponent<AutoDestroy>(autoDestroy => autoDestroy.delayTime = 1);
        AndroidInterface android = AndroidInterface.Get();
        android.GameStart();
        android.ContactUsControl();
        Console.WriteLine("contactUsControl: " + AndroidInterface.contactUsControl);
        android.PlayAd(() => Console.WriteLine("ad played"));
        android.LevelFinish();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A line that names no KeyCode, such as an empty one, passes null, so that frame has
            // no key pressed.
            MonoBehaviour.Frame(0.5f, Enum.IsDefined(typeof(KeyCode), line) ? Enum.Parse<KeyCode>(line) : null);
            Console.WriteLine("objects: " + MonoBehaviour.scene.Count);
        }
    }
}
