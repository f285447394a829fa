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
        bool portrait = Array.IndexOf(args, "--portrait") >= 0;
        Screen.SetResolution(portrait ? 1080 : 1920, portrait ? 1920 : 1080, false);
        Scene.Build(Array.IndexOf(args, "--mobile") >= 0);
        ConsoleWindow.Frames(1);
        ConsoleWindow.Run(Console.In);
    }
}
