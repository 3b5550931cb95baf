/*
 * Checks links and RandomPropagandas through the scene: each test calls Start for a fresh scene,
 * clicks links' methods by name, and reads the buttons, the panels, PlayerPrefs and the addresses
 * that Application.OpenURL printed. Scene.Click skips a social method whose button is off, so a
 * click on an off button leaves no trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LinksTests : SceneTest
{
    static readonly int today = int.Parse(DateTime.Now.ToString("yyyyMMdd"));
    static readonly string[] social = { "followOnTweeter", "reTweett", "compartilharNoFaceBook", "linkFaceBookTaltevan" };
    /// <summary>
    /// Parallel to social and to Buttons: keys[i] is the PlayerPrefs key where social[i] records
    /// its day, and Buttons[i] is its button.
    /// </summary>
    static readonly string[] keys = { "followTweeter", "tweetTweeter", "compartilharFaceBook", "likeFaceBook" };

    /// <summary>
    /// Read afresh from scene.links each time, since Start and resetScores replace the scene's
    /// links.
    /// </summary>
    Button[] Buttons
    {
        get { return new[] { scene.links.followTweeterButton, scene.links.TweetTweeterButton, scene.links.compartilharFaceBookButton, scene.links.likeFaceBookButton }; }
    }

    [Fact]
    public void HouseAdsShowOneOfTheTwentyBannersPickedAtRandom()
    {
        HashSet<string> shown = new HashSet<string>();
        for (int i = 0; i < 40; i++)
        {
            Start();
            // Substring(8) drops the "banner: " prefix. The anchored pattern fails on two names
            // joined by a space, so each start must show exactly one banner.
            string banner = scene.Screen().Single(l => l.StartsWith("banner: ")).Substring(8);
            Assert.Matches("^Propaganda([1-9]|1[0-9]|20)$", banner);
            shown.Add(banner);
        }
        Assert.True(shown.Count > 1);
    }

    [Fact]
    public void SocialButtonsOpenTheirPageTurnOffAndEarnPointsOnlyWhenAllowedAndOn()
    {
        Start();
        // With permiteLink off, a click on a button that is on opens nothing, leaves the button on
        // and earns no points.
        scene.links.permiteLink = false;
        foreach (string method in social) scene.Click(method);
        Assert.Empty(Opened());
        Assert.All(Buttons, b => Assert.True(b.interactable));
        Assert.Equal(0, PlayerPrefs.GetInt("contadorAds"));

        scene.links.permiteLink = true;
        foreach (string method in social) scene.Click(method);
        // The first round opened nothing, so opened holds only this round's four addresses, in
        // social order; the four clicks bring contadorAds to 20.
        string[] opened = Opened();
        Assert.Equal("https://twitter.com/Taltevan", opened[0]);
        Assert.StartsWith("https://twitter.com/home?status=", opened[1]);
        Assert.StartsWith("https://www.facebook.com/sharer/sharer.php?u=", opened[2]);
        Assert.Equal("https://www.facebook.com/taltevan/", opened[3]);
        Assert.All(Buttons, b => Assert.False(b.interactable));
        Assert.Equal(20, PlayerPrefs.GetInt("contadorAds"));
        Assert.All(keys, k => Assert.Equal(today, PlayerPrefs.GetInt(k)));

        // a button that is off does nothing
        foreach (string method in social) scene.Click(method);
        Assert.Equal(4, Opened().Length);
        Assert.Equal(20, PlayerPrefs.GetInt("contadorAds"));
    }

    [Fact]
    public void UsedButtonsStartOffAndOnALaterDayTweetAndShareComeBackOn()
    {
        foreach (string key in keys) PlayerPrefs.SetInt(key, today);
        Start();
        Assert.All(Buttons, b => Assert.False(b.interactable));

        // AddDays handles changes of month and year, where today minus one on the yyyyMMdd number
        // would give a day that does not exist.
        int yesterday = int.Parse(DateTime.Now.AddDays(-1).ToString("yyyyMMdd"));
        foreach (string key in keys) PlayerPrefs.SetInt(key, yesterday);
        Start();
        // Follow and like stay off, while tweet and share turn back on and their keys read 0.
        Assert.Equal(new[] { false, true, true, false }, Buttons.Select(b => b.interactable));
        Assert.Equal(new[] { yesterday, 0, 0, yesterday }, keys.Select(PlayerPrefs.GetInt));
    }

    [Fact]
    public void ExternalLinksOpenTheirAddresses()
    {
        Start();
        string[] methods = typeof(links).GetMethods().Where(m => m.Name.StartsWith("link")).Select(m => m.Name).ToArray();
        foreach (string method in methods) scene.Click(method);
        string[] opened = Opened();
        // opened must hold 23 addresses, with as many distinct ones as there are link methods; the
        // prefix also picks up linkFaceBookTaltevan, which passes through Scene.Click's button
        // check.
        Assert.Equal(methods.Length, opened.Distinct().Count());
        Assert.Equal(23, opened.Length);
        Assert.Contains("http://www.taltevan.example", opened);
        Assert.Contains("https://www.youtube.com/user/bradator", opened);
        Assert.Contains("https://play.google.com/store/apps/dev?id=DEVELOPER_ID", opened);
        Assert.Contains("https://play.google.com/store/apps/details?id=com.taltevan.KebraKokoAlphabetLibras", opened);
        Assert.Contains("https://www.youtube.com/watch?v=VIDEO_ID&list=PLAYLIST_ID", opened);
    }

    [Fact]
    public void PanelsStartClosedAndOpenAndCloseWithTheirMethods()
    {
        Start();
        GameObject[] panels = { scene.links.painelAbout, scene.links.painelAnuncieAqui, scene.links.painelConfirmaReset };
        string[] names = { "PainelAbout", "PainelAnuncie", "PainelConfirmaReset" };
        Assert.All(panels, p => Assert.False(p.activeSelf));
        for (int i = 0; i < panels.Length; i++)
        {
            scene.Click("abre" + names[i]);
            // For panel i the expected states are true only at index i, so opening one panel must
            // leave the other two closed.
            Assert.Equal(panels.Select((p, j) => j == i), panels.Select(p => p.activeSelf));
            scene.Click("fecha" + names[i]);
            Assert.False(panels[i].activeSelf);
        }
    }

    [Fact]
    public void ResetDeletesThePointsAndSocialKeysAndLoadsTheSceneAgain()
    {
        Start();
        foreach (string method in social) scene.Click(method);
        links before = scene.links;
        scene.Click("resetScores");
        // A new links instance shows that resetScores had SceneManager load the scene again, which
        // Scene answers by building fresh scripts.
        Assert.NotSame(before, scene.links);
        Assert.All(Buttons, b => Assert.True(b.interactable));
        Assert.Equal("", PlayerPrefs.GetString("contadorAds"));
        Assert.All(keys, k => Assert.Equal(0, PlayerPrefs.GetInt(k)));
    }

    [Fact]
    public void CloseDeletesThePlayersDataAndEndsTheRun()
    {
        Start();
        PlayerPrefs.SetString("Playerdata", "41");
        PlayerPrefs.SetInt("ValorRegistrado", 50);
        scene.Click("fecharJogo");
        // quit is set by Scene's handler for Application.quitting, so fecharJogo must have called
        // Application.Quit.
        Assert.True(scene.quit);
        Assert.Equal("", PlayerPrefs.GetString("Playerdata"));
        Assert.Equal("", PlayerPrefs.GetString("ValorRegistrado"));
    }
}
