// Stands in for the Unity engine's part in the app's scene cena1: it creates the scene's objects, fills
// the scripts' fields with objects named after them, calls Start and Update by name as the engine does
// (a Start that is a coroutine is started as one), resumes the coroutines each frame, and clicks links'
// methods as the scene's buttons do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene : IDisposable
{
    // The social methods and the buttons that they are wired to.
    static readonly Dictionary<string, string> buttons = new Dictionary<string, string>
    {
        { "followOnTweeter", "followTweeterButton" },
        { "reTweett", "TweetTweeterButton" },
        { "compartilharNoFaceBook", "compartilharFaceBookButton" },
        { "linkFaceBookTaltevan", "likeFaceBookButton" },
    };

    public DownloadText downloadText;
    public links links;
    public RandomPropagandas randomPropagandas;
    public bool quit;
    readonly string urlLocal;

    // urlLocal, when given, points DownloadText's local host elsewhere.
    public Scene(string urlLocal = null)
    {
        this.urlLocal = urlLocal;
        // The scripts reach this scene through these static events, so Dispose must unhook them.
        // Otherwise an old scene would still reload or quit.
        SceneManager.sceneRequested += Load;
        Application.quitting += Quit;
        Load("cena1");
    }

    MonoBehaviour[] Scripts
    {
        // This array is built on each call, so after a reload it holds the new scripts.
        get { return new MonoBehaviour[] { downloadText, links, randomPropagandas }; }
    }

    void Load(string sceneName)
    {
        // A load replaces all three scripts with fresh objects. Only PlayerPrefs carries values
        // across a reload.
        downloadText = Build<DownloadText>();
        // Fetches go to the local host, at urlLocal when it is given, else at the script's own
        // default.
        downloadText.localhost = true;
        downloadText.urlLocal = urlLocal ?? downloadText.urlLocal;
        links = Build<links>();
        randomPropagandas = Build<RandomPropagandas>();
        foreach (MonoBehaviour script in Scripts)
        {
            // Invoking an iterator method only builds the enumerator and runs none of its body. It
            // has to be started to run at all.
            if (Call(script, "Start") is IEnumerator routine)
            {
                script.StartCoroutine(routine);
            }
        }
    }

    void Quit()
    {
        quit = true;
    }

    static T Build<T>() where T : MonoBehaviour, new()
    {
        T script = new T();
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            // Only public fields of these three types are filled. A GameObject gets the field's
            // name, which Screen prints for panels and banners.
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, new GameObject(field.Name));
            else if (field.FieldType == typeof(Text)) field.SetValue(script, new Text());
            else if (field.FieldType == typeof(Button)) field.SetValue(script, new Button());
        }
        return script;
    }

    static object Call(MonoBehaviour script, string method)
    {
        // GetMethod gives null for a method that is not declared, and calling Invoke on that
        // throws. So every script must declare Start and Update.
        return script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(script, null);
    }

    public void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            MonoBehaviour[] scripts = Scripts;
            // All Updates run before any coroutine takes a step, as in Unity's frame order.
            foreach (MonoBehaviour script in scripts) Call(script, "Update");
            foreach (MonoBehaviour script in scripts) script.ResumeCoroutines();
        }
    }

    Button ButtonOf(string field)
    {
        return (Button)typeof(links).GetField(field).GetValue(links);
    }

    // Clicks the button wired to links' public method, then runs a frame. A button that is off does nothing.
    public void Click(string method)
    {
        MethodInfo action = typeof(links).GetMethod(method) ?? throw new ArgumentException("links has no public method " + method);
        // A method that has no button in the table always runs.
        if (!buttons.TryGetValue(method, out string button) || ButtonOf(button).interactable)
        {
            action.Invoke(links, null);
        }
        // The frame after the click lets any coroutine the method started take its first resumed
        // step.
        Frames(1);
    }

    // What the screen shows, a line each.
    public IEnumerable<string> Screen()
    {
        yield return "PalavraSecreta: " + downloadText.PalavraSecreta.text;
        yield return "dadaLargada: " + (downloadText.dadaLargada.activeSelf ? "active" : "inactive");
        // Every public field of RandomPropagandas is read as a banner. A field of another type
        // would make the cast throw.
        IEnumerable<GameObject> banners = typeof(RandomPropagandas).GetFields().Select(f => (GameObject)f.GetValue(randomPropagandas));
        yield return "banner: " + string.Join(" ", banners.Where(b => b.activeSelf).Select(b => b.name));
        foreach (GameObject panel in new[] { links.painelAbout, links.painelAnuncieAqui, links.painelConfirmaReset })
        {
            yield return panel.name + ": " + (panel.activeSelf ? "open" : "closed");
        }
        foreach (string button in buttons.Values)
        {
            yield return button + ": " + (ButtonOf(button).interactable ? "on" : "off");
        }
        // This is read from PlayerPrefs, so it survives a reload. It is 0 when the key is unset.
        yield return "contadorAds: " + PlayerPrefs.GetInt("contadorAds");
    }

    public void Dispose()
    {
        SceneManager.sceneRequested -= Load;
        Application.quitting -= Quit;
    }
}
