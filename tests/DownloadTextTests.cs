/*
 * Runs DownloadText against a DownloadsServer on a free local port over a temporary folder, so
 * each test controls the word file and the access counter that the scene reads and writes.
 * Start(Url) points the scene at that server, and a Start outside a server's using block gets no
 * connection.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class DownloadTextTests : SceneTest
{
    readonly string folder = Directory.CreateTempSubdirectory().FullName;
    readonly int port = FreePort();

    public DownloadTextTests()
    {
        File.WriteAllText(Path.Combine(folder, "appnicknamegen.txt"), "dragao_sala7_50");
    }

    string Url
    {
        get { return "http://localhost:" + port + "/owpoga/downloads/"; }
    }

    string Counter
    {
        get { return File.ReadAllText(Path.Combine(folder, DownloadsServer.counterFile)); }
        set { File.WriteAllText(Path.Combine(folder, DownloadsServer.counterFile), value); }
    }

    /// <summary>
    /// Binding port 0 makes the system pick an unused port, which is then freed for the server to
    /// take.
    /// </summary>
    static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    [Fact]
    public void SecretWordShowsAndItsValueIsStoredOrNoConnectionShows()
    {
        Start(Url);
        Assert.Equal("Sem conexão", scene.downloadText.PalavraSecreta.text);

        using (new DownloadsServer(folder, port))
        {
            Start(Url);
        }
        // The word stays after the server closes because the scene is not started again.
        Assert.Equal("dragao_sala7_50", scene.downloadText.PalavraSecreta.text);
        Assert.Equal(50, PlayerPrefs.GetInt("ValorRegistrado"));
    }

    [Fact]
    public void EachStartSendsTheFetchedCounterPlusOneAndOpensTheChallengeOnlyAboveTheWordsValue()
    {
        // With the counter at 49, the first Start stores 49 as Playerdata and sends 50 with the
        // challenge still closed; the second sends 51 and opens it.
        Counter = "49";
        using (new DownloadsServer(folder, port))
        {
            Start(Url);
            Assert.Equal("49", PlayerPrefs.GetString("Playerdata"));
            Assert.Equal("50", Counter);
            Assert.False(scene.downloadText.dadaLargada.activeSelf);

            Start(Url);
            Assert.Equal("51", Counter);
            Assert.True(scene.downloadText.dadaLargada.activeSelf);
        }

        // after close, a start with no connection has no stored count to check
        scene.Click("fecharJogo");
        Start(Url);
        Assert.False(scene.downloadText.dadaLargada.activeSelf);
    }
}
