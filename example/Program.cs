// The start: the player's part. Makes the menu's objects, then runs the handler each typed line names.
using System;
using System.Linq;
using System.Reflection;
using GameManager;
using UnityEngine;

// Every panel starts closed, so the first command's status line shows all three as False.
GameObject[] panels = { new GameObject(), new GameObject(), new GameObject() };
Array.ForEach(panels, panel => panel.SetActive(false));
ScenesBehaviour menu = new ScenesBehaviour { optionsMenu = panels[0], creditsMenu = panels[1], prePlayMenu = panels[2] };
AudioSource music = new AudioSource();
string line;
while ((line = Console.ReadLine()) != null)
{
    // Split() with no arguments splits on whitespace and keeps empty entries, so an empty line
    // gives one empty word, which names no handler and lands in the catch.
    string[] words = line.Split();
    try
    {
        // ScenesBehaviour is searched before GameSettings, and only public methods are found.
        MethodInfo handler = typeof(ScenesBehaviour).GetMethod(words[0]) ?? typeof(GameSettings).GetMethod(words[0])
            ?? throw new ArgumentException("No handler " + words[0]);
        // Each parameter takes the word after the handler name: "ChangeVolume 0.25" turns "0.25"
        // into a float. A missing word throws, and extra words are ignored.
        object[] values = handler.GetParameters().Select((parameter, i) => Convert.ChangeType(words[i + 1], parameter.ParameterType)).ToArray();
        // DoNotWrapExceptions lets a handler's own exception reach the catch with its own message,
        // not a TargetInvocationException.
        handler.Invoke(menu, BindingFlags.DoNotWrapExceptions, null, values, null);
    }
    catch (Exception e)
    {
        Console.WriteLine("Error: " + e.Message);
    }
    // Printed after every line, failed ones included.
    Console.WriteLine($"options {panels[0].active}, credits {panels[1].active}, pre-play {panels[2].active}, volume {music.volume}");
}
