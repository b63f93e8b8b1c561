// Stand-in for the program's remote web service: the SOAP service behind ServiceSoapClient, which
// can't be reached here, and the plain files that the program downloads (served from a folder).
// Every answer is computed from the small CSV tables in data/. Sign-in, account and licence
// operations always refuse.
//
// Start: mono ServiceStub.exe [port] [files folder]   (defaults: 18735, files/ beside the exe)
using System;
using System.IO;
using System.Threading;

namespace ServiceStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : StubServer.DefaultPort;
            string files = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            using (StubServer server = new StubServer(port, files))
            {
                server.Start();
                Console.WriteLine("Service stand-in listening on http://127.0.0.1:" + port + "/ (files from " + files + ")");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
