// Stands in for the app's downloads host (a game's server, which can't be had here): it serves the files of
// FOLDER under /owpoga/downloads/ on localhost, and save_player_data.php?name=N stores N as the access counter.
// Usage: dotnet run --project stubs/DownloadsServer -- FOLDER [PORT]
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

int port = args.Length > 1 ? int.Parse(args[1]) : 80;
using DownloadsServer server = new DownloadsServer(args[0], port);
Console.WriteLine("Serving " + args[0] + " at http://localhost:" + port + "/owpoga/downloads/");
Thread.Sleep(Timeout.Infinite);

public class DownloadsServer : IDisposable
{
    public const string counterFile = "contadorAcessoAppNNgen.txt";
    readonly HttpListener listener = new HttpListener();
    readonly string folder;

    public DownloadsServer(string folder, int port)
    {
        this.folder = folder;
        listener.Prefixes.Add("http://localhost:" + port + "/owpoga/downloads/");
        listener.Start();
        Task.Run(Serve);
    }

    async Task Serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception) when (!listener.IsListening)
            {
                return;
            }
            Answer(context);
        }
    }

    void Answer(HttpListenerContext context)
    {
        string name = Path.GetFileName(context.Request.Url.AbsolutePath);
        string file = Path.Combine(folder, name);
        byte[] body = Array.Empty<byte>();
        if (name == "save_player_data.php")
        {
            string count = context.Request.QueryString["name"];
            File.WriteAllText(Path.Combine(folder, counterFile), count);
            Console.WriteLine("save_player_data.php: " + counterFile + " = " + count);
        }
        else if (File.Exists(file))
        {
            body = File.ReadAllBytes(file);
        }
        else
        {
            context.Response.StatusCode = 404;
        }
        context.Response.OutputStream.Write(body);
        context.Response.Close();
    }

    public void Dispose()
    {
        listener.Close();
    }
}
