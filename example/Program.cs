// The start: `dotnet run --project example -- main|farm` loads that scene, then reads commands,
// one a line, until the end of input.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Printed at start and again for any unknown command word.
    /// </summary>
    private const string Usage = "commands: wait S, tap NAME, click NAME, pause, resume, install PACKAGE, ad finished|skipped|failed|none, show [NAME]";

    public static void Main(string[] args)
    {
        // Without an argument the main scene loads; Scenes.Load throws for any name other than
        // main or farm.
        Scenes.Load(args.Length > 0 ? args[0] : "main");
        Console.WriteLine(Usage);
        string line;
        // ReadLine gives null at the end of input, which ends the loop and the program.
        while ((line = Console.ReadLine()) != null)
        {
            Command(line);
        }
    }

    public static void Command(string line)
    {
        // At most two parts, the command word and everything after the first space, so names with
        // spaces survive: "tap  Main Camera" gives "tap" and " Main Camera", trimmed below to
        // "Main Camera". An empty line gives one empty word and reaches the do-nothing case.
        string[] words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1].Trim() : null;
        switch (words[0])
        {
            case "":
                break;
            case "wait":
                // Invariant culture, so "0.5" parses with a dot whatever the machine's locale.
                PlayerLoop.Run(float.Parse(argument, CultureInfo.InvariantCulture));
                break;
            case "tap":
                GameObject target = Active(argument);
                if (target != null)
                {
                    PlayerLoop.Tap(target.transform.position);
                }
                break;
            case "click":
                // Null when no active object has that name or the object has no Button, and then
                // nothing is clicked.
                Button button = Active(argument)?.GetComponent<Button>();
                // A button that is not interactable is reported rather than clicked.
                if (button != null && !button.interactable)
                {
                    Console.WriteLine(argument + " is not interactable");
                }
                else if (button != null)
                {
                    PlayerLoop.Frame(button.onClick.Invoke);
                }
                break;
            case "pause":
            case "resume":
                // One call serves both words: true pauses, false resumes.
                PlayerLoop.Pause(words[0] == "pause");
                break;
            case "install":
                // From now on the Android package lookup in the device layer finds this package.
                AndroidJavaObject.installedPackages.Add(argument);
                break;
            case "ad":
                // "none" clears the queued result; other words parse case-insensitively, so "ad
                // Skipped" and "ad skipped" both give ShowResult.Skipped.
                Advertisement.nextResult = argument == "none" ? (ShowResult?)null : Enum.Parse<ShowResult>(argument, true);
                break;
            case "show":
                GameObject shown = argument == null ? null : Active(argument);
                // Without a name everything is shown; with a name that is not active, Active has
                // already said so and nothing more is printed.
                if (argument == null || shown != null)
                {
                    Show(shown);
                }
                break;
            default:
                Console.WriteLine(Usage);
                break;
        }
    }

    private static GameObject Active(string name)
    {
        // GameObject.Find sees only active objects, so a hidden dialog is reported as missing.
        GameObject found = GameObject.Find(name ?? "");
        if (found == null)
        {
            Console.WriteLine("no active " + name);
        }
        return found;
    }

    // The Texts, under target if one is given, those not on screen marked hidden, and
    // DataManager's figures.
    private static void Show(GameObject target)
    {
        if (target != null)
        {
            Console.WriteLine(target.name + " at " + target.transform.position + ", rotation " + target.transform.rotation);
        }
        // The true argument includes inactive objects, so the labels of hidden panels are listed
        // too.
        foreach (Text text in UnityEngine.Object.FindObjectsOfType<Text>(true))
        {
            if (target == null || Within(text.transform, target.transform))
            {
                // Hidden when the Text is disabled, or when it or any ancestor is inactive.
                string hidden = text.enabled && text.gameObject.activeInHierarchy ? "" : "(hidden) ";
                // Newlines are escaped so each label prints on a single line.
                Console.WriteLine(hidden + text.transform.parent.gameObject.name + "/" + text.gameObject.name + ": " + text.text.Replace("\n", "\\n"));
            }
        }
        DataManager data = DataManager.Instance;
        Console.WriteLine("fuel " + data.currentFuel + ", gold " + data.currentGold + ", gems " + data.currentDiamond
            + ", movieRestTime " + data.movieRestTime + ", farm [" + string.Join(", ", data.farmFishList) + "]");
    }

    /// <summary>
    /// Walks up the parent chain: an object counts as within itself, and reaching a null parent
    /// gives false.
    /// </summary>
    private static bool Within(Transform transform, Transform ancestor)
    {
        return transform != null && (transform == ancestor || Within(transform.parent, ancestor));
    }
}
