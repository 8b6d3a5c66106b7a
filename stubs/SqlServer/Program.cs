// A stand-in for Microsoft SQL Server for this project: it speaks TDS to SqlClient
// (System.Data.SqlClient on Mono) and hands every request to PostgreSQL through Npgsql.
// Usage: dotnet SqlServer.dll "<Npgsql connection string without Database>" [port]
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: dotnet SqlServer.dll \"<Npgsql connection string without Database>\" [port]");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start(100);
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            int sessionId = 50;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new TdsSession(client, args[0], Interlocked.Increment(ref sessionId));
                new Thread(session.Run) { IsBackground = true, Name = "tds" + sessionId }.Start();
            }
        }

        /// <summary>One line per error, on standard error.</summary>
        public static void Log(string what, Exception e = null)
        {
            string line = e == null ? what : what + ": " + e.GetType().Name + ": " + e.Message;
            Console.Error.WriteLine(line.Replace('\n', ' ').Replace('\r', ' '));
        }
    }
}
