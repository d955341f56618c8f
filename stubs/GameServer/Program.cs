// A stand-in for the game's servers, as a program: `dotnet run --project stubs/GameServer`
// listens on the setting SEATRADE_SERVER (host:port, default 127.0.0.1:8787) until stopped.
using System;
using System.Threading;

namespace gameserver
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            GameServer server = new GameServer();
            server.Start(GameServer.Address());
            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                quit.Set();
            };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => quit.Set();
            quit.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
