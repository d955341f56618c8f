using System;

namespace start
{
    /// <summary>
    /// The start: does the host's part (the scenes' objects, the frame loop) and stands in for
    /// screen and touch with commands on standard input.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Host.Boot();
            ConsoleDriver driver = new ConsoleDriver(Console.Out);
            // The first frames run the startup chain to its first server call.
            driver.Frames(30);
            driver.Run(Console.In);
            // The sockets' threads loop until the process ends, as on the engine's player.
            Environment.Exit(0);
            return 0;
        }
    }
}
