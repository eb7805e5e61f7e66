// Stand-in for the product's back-end server, which can't be had here (see the README).
using System;
using System.Threading;

namespace GardeLin.StandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int iPort = args.Length > 0 ? int.Parse(args[0]) : 2010;
            Server.Start(iPort);
            Console.WriteLine("GardeLinServer listens on http://*:" + iPort + "/ (WebService/ServiceForClient.asmx, WebService/Update.asmx; other URLs, also as a proxy: the web shops); Ctrl+C stops it");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
