using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the program as Program.Main does and types console commands into it.</summary>
static class Start
{
    public static void Program(bool mobile = false, bool portrait = false)
    {
        global::Program.Start(mobile, portrait);
    }

    /// <summary>Runs the commands and returns what the program printed.</summary>
    public static string Type(params string[] commands)
    {
        TextWriter old = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            foreach (string c in commands) ConsoleWindow.Execute(c);
        }
        finally
        {
            Console.SetOut(old);
        }
        return output.ToString();
    }
}
