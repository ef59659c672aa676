// Stand-in for the outside servers that Administration calls (SMS gateway, WhatsApp LAN API, product file
// upload): starts Gateway on 127.0.0.1 and runs until killed.
// Usage: Server.exe [port, default 8085] [upload folder, default ./uploads]
using System;
using System.IO;
using System.Threading;

namespace Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8085;
            string uploadFolder = args.Length > 1 ? args[1] : Path.Combine(Directory.GetCurrentDirectory(), "uploads");
            Gateway.Start(port, uploadFolder);
            Console.WriteLine("Listening on http://127.0.0.1:{0}/ (GET /sms, POST /whatsapp, POST /upload); uploads go to {1}", port, Path.GetFullPath(uploadFolder));
            new ManualResetEvent(false).WaitOne();
        }
    }
}
