// Starts both stand-ins until the process is ended:
// StandIns.exe TDS_PORT DATABASE_FILE DEVICE_FOLDER MEDIA_SERVICE_URL [SQL_SCRIPT]
using System;
using System.IO;
using System.Threading;

namespace StandIns
{
    class Program
    {
        static void Main(string[] args)
        {
            var sqlServer = new TdsServer(int.Parse(args[0]), args[1]);
            if (args.Length > 4) { sqlServer.Execute(File.ReadAllText(args[4])); }
            sqlServer.Start();
            new MediaServer(args[3], args[2]).Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:{0}, media server stand-in at {1}", args[0], args[3]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
