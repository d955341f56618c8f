using System;

namespace start
{
    /// <summary>
    /// The host's part. For now it only says so: building the Main scene's objects and running
    /// the frames comes with the start's own issue.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("Game client: the start does not run the game yet (the Main scene's objects are not built).");
            return 0;
        }
    }
}
