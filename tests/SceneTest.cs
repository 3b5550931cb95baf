using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// PlayerPrefs and the console are shared.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the scene as the example does, keeps what the scripts print, and clears what they stored.
public abstract class SceneTest : IDisposable
{
    /// <summary>
    /// These are the keys the scripts may store. Each is deleted after every test so that none
    /// leaks into the next through PlayerPrefs.json.
    /// </summary>
    static readonly string[] stored = { "contadorAds", "followTweeter", "tweetTweeter", "likeFaceBook", "compartilharFaceBook", "Playerdata", "ValorRegistrado" };
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter output = new StringWriter();
    protected Scene scene;

    protected SceneTest()
    {
        Console.SetOut(output);
    }

    protected void Start(string urlLocal = null)
    {
        // The old scene must unhook its static events first, or LoadScene and Quit would reach it
        // too.
        scene?.Dispose();
        scene = new Scene(urlLocal);
        // Three frames, as the example runs, before the test looks.
        scene.Frames(3);
    }

    // The addresses that Application.OpenURL was asked to open.
    protected string[] Opened()
    {
        // Application.OpenURL prints one such line for each address.
        return output.ToString().Split(Environment.NewLine).Where(l => l.StartsWith("OpenURL ")).Select(l => l.Substring(8)).ToArray();
    }

    public void Dispose()
    {
        scene?.Dispose();
        Console.SetOut(console);
        foreach (string key in stored) PlayerPrefs.DeleteKey(key);
    }
}
