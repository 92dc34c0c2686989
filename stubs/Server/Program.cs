// Stand-in for the car-insurance API server (and the services the program reaches on it), written from
// the client's calls: run `mono Server.exe <port> [dataFolder]`; it listens on 127.0.0.1:<port> only and
// keeps what it is sent in the data folder (default: "data" next to the exe).
using System;
using System.IO;
using System.Threading;

namespace Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: Server.exe <port> [dataFolder]");
                return;
            }

            string dataFolder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(dataFolder);

            new RestApi(port, dataFolder).Start();
            Wcf.Start(port + 1, dataFolder);

            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
