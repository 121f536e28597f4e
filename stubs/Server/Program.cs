/*
 * Starts the stand-in server (see StubServer.cs) at the port given as the argument, else at the
 * ServerUrl of its App.config, and serves until it is stopped.
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace MutualClickServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string url = args.Length > 0 ? "http://127.0.0.1:" + args[0] + "/" : ConfigurationManager.AppSettings["ServerUrl"];
            new StubServer(url, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")).Start();
            Console.WriteLine("Listening on " + url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
