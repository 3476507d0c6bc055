/*
 * Two xUnit tests run on the static stub scene, which the constructor empties before each test.
 * One feeds Example.Main console lines and checks its whole output. The other checks that
 * Singleton and AndroidInterface hand back the same instance.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
    public Tests()
    {
        MonoBehaviour.scene.Clear();
    }

    [Fact]
    public void ExampleRunsEveryJob()
    {
        Environment.SetEnvironmentVariable("CONTACT_US", "true");
        // These four lines give four half-second frames: no key, Backspace, no key, then Escape.
        Console.SetIn(new StringReader("\nBackspace\n\nEscape\n"));
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Example.Main();
        Assert.Equal("GameStart\nContactUsControl\ncontactUsControl: True\nPlayAd\nad played\nLevelFinish\n"
            + "objects: 2\nQuit\nobjects: 1\nobjects: 1\nQuit\nobjects: 1\n", output.ToString());
    }

    [Fact]
    public void SingletonsKeepOneInstance()
    {
        Assert.Same(Singleton<object>.Get(), Singleton<object>.Get());
        AndroidInterface first = new GameObject().AddComponent<AndroidInterface>();
        AndroidInterface last = new GameObject().AddComponent<AndroidInterface>();
        Assert.Same(last, AndroidInterface.Instance);
        AndroidInterface.Destroy();
        AndroidInterface.Destroy();
        Assert.Equal(new[] { first }, MonoBehaviour.scene);
        Assert.Same(first, AndroidInterface.Get());
    }
}
