using System;
using UnityEngine;

/// <summary>
/// The program's start: builds the scene as the engine would load it, starts it and hands the
/// window's place to the text console. Options: --mobile (the mobile version), --portrait.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Start(Array.IndexOf(args, "--mobile") >= 0, Array.IndexOf(args, "--portrait") >= 0);
        ConsoleWindow.Run(Console.In);
    }

    /// <summary>Builds the scene and runs the two frames that build the chart (its Start) and colour its cells (theirs).</summary>
    public static void Start(bool mobile, bool portrait)
    {
        Screen.SetResolution(portrait ? 1080 : 1920, portrait ? 1920 : 1080, false);
        Scene.Build(mobile);
        ConsoleWindow.Frames(2);
    }
}
