using System;
using System.Net;
using System.Net.Sockets;
using GardeLin.BFLForClient;
using GardeLin.StandIn;
using GardeLin.UtilityForClient;
using Xunit;

namespace GardeLin.Tests
{
    /// <summary>
    /// The back-end stand-in, started once per test run in this process on a free port. Every
    /// network choice of the tests' GardeLin.ini points at it, so the client's business classes
    /// (new UserManagement(), new PlatformTrade(), ...) reach it as they would the server. Test
    /// classes that use it carry [Collection(StandInCollection.NAME)] (they run one after another,
    /// so a login does not end another test's session) and may take the fixture in their
    /// constructor for FoHost (the test-only calls) and FiPort.
    /// </summary>
    public class StandInFixture : IDisposable
    {
        public readonly int FiPort;

        public StandInFixture()
        {
            TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            FiPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
            oListener.Stop();
            Server.Start(FiPort);

            INIFile oIniFile = new INIFile();
            foreach (string sNet in new string[] { "默认网络", "电信网络", "网通(联通)网络", "双通网络" })
            {
                oIniFile.SetValueByKey("NetSetting", sNet, "http://localhost:" + FiPort + "/WebService/");
            }
            Common.doNetSetting("默认网络");

            // The first call makes ASP.NET compile the service; later calls answer at once.
            new PlatformInformation().GetTop5Notice();
        }

        /// <summary>
        /// The stand-in's in-process host: AddAccount, Fund, MakePaid.
        /// </summary>
        public AspHost FoHost
        {
            get { return Server.Host; }
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition(StandInCollection.NAME)]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
        public const string NAME = "StandIn";
    }
}
