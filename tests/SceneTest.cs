using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a fresh device: English, no saved prefs, no apps, ads ready and watched.
public abstract class SceneTest : IDisposable
{
    private readonly TextWriter console = Console.Out;
    private readonly StringWriter output = new StringWriter();

    protected SceneTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS", Path.Combine(Path.GetTempPath(), "playerprefs-" + Guid.NewGuid() + ".txt"));
        Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
        GameManager.booster = false;
        GameManager.shipBonusDamage = 0;
        PetFishController.invincible = false;
        Advertisement.nextResult = ShowResult.Finished;
        AndroidJavaObject.installedPackages.Clear();
        Console.SetOut(output);
    }

    // The scene unloads, as when the app quits, before its prefs go.
    public void Dispose()
    {
        PlayerLoop.LoadScene(() => { });
        Console.SetOut(console);
        File.Delete(Environment.GetEnvironmentVariable("PLAYERPREFS"));
    }

    protected string Output
    {
        get { return output.ToString(); }
    }

    protected static DataManager Data
    {
        get { return DataManager.Instance; }
    }

    protected static void Load(string scene, string language = "en_US.UTF-8")
    {
        Environment.SetEnvironmentVariable("LANG", language);
        Scenes.Load(scene);
    }

    // One line of the example's commands: wait, tap, click, pause, resume, install, ad, show.
    protected static void Command(string line)
    {
        Program.Command(line);
    }

    protected static T Find<T>(string name)
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    protected static string Label(string name)
    {
        return Find<Text>(name).text;
    }

    // How many times the program printed that line.
    protected int Count(string line)
    {
        return Output.Split('\n').Count(printed => printed.TrimEnd('\r') == line);
    }
}
