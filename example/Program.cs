// Stands in for the Unity engine and the app's scene cena1: it builds the scene, runs Start and a few
// frames, clicks the buttons whose links methods the arguments name, and prints what the screen shows.
// Usage: dotnet run --project example -- [links methods to click…]
using System;

using Scene scene = new Scene();
// Three frames let the scripts' Start coroutines take their steps before any click.
scene.Frames(3);
foreach (string method in args)
{
    scene.Click(method);
    // Once a click calls Application.Quit, the later clicks and the screen print are skipped.
    if (scene.quit)
    {
        Console.WriteLine("The application quit.");
        return;
    }
}
foreach (string line in scene.Screen())
{
    Console.WriteLine(line);
}
