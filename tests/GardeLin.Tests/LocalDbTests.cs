/*
 * Tests the client's local-database classes in a fresh folder. The constructor makes one new
 * folder the working directory for the whole test class, so both tests write SysDb.mdb there. The
 * card test saves a card type and a batch of cards, then reads back what is still pending. The
 * sync test logs in and runs InitDal's synchronisation, compares each local table with the server
 * proxy's answer, then removes server rows and checks that the next synchronisation removes them
 * locally as well. Rows turns any table into sorted, pipe-joined strings so that local and server
 * results compare as plain arrays.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.Dal;
using GardeLin.BFLForClient.GardeLinService;
using Xunit;
using static GardeLin.Tests.TestHelpers;

namespace GardeLin.Tests
{
    /// <summary>
    /// 004's local database through Db.AccessODBC on the DSN of stubs/odbc.ini (ODBCINI, set by the
    /// README's command): SQLite, SysDb.mdb in the working folder. The first test to run makes a
    /// new, empty folder the process's working folder, so the Dal classes start with no tables.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class LocalDbTests
    {
        /// <summary>
        /// Static because xUnit builds a new instance for each test. It is null until the first
        /// constructor runs, and after that the working folder is never switched again.
        /// </summary>
        private static string _sFolder;
        private readonly StandInFixture _oStandIn;

        public LocalDbTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
            // The lock on the type stops two constructors from both seeing null and each changing
            // the working directory, which would send the tests to different databases.
            lock (typeof(LocalDbTests))
            {
                if (_sFolder == null)
                {
                    _sFolder = NewDbFolder();
                    Environment.CurrentDirectory = _sFolder;
                }
            }
        }

        [Fact]
        public void CardStoreSavesCardsAndReadsThemByTypeAndStatus()
        {
            string sUser = "card" + Guid.NewGuid().ToString("N");
            string sMsg = "";
            Assert.True(new CardType().SaveCardType("点卡50", sUser, "备注", ref sMsg), sMsg);
            // Accounts and passwords are paired by position. The assertions below expect two cards
            // of this type in all, so the middle l!xy entry is not expected to become a card.
            Assert.True(new CardList().SaveCardList("a1,l!xy,a2", "p1,l!xy,p2", "2024-01-01", "待用", "点卡50", sUser));
            // Card sending marks a card used by saving it again.
            Assert.True(new CardList().SaveCardList("a1", "p1", "2024-01-01", "已使用", "点卡50", sUser));

            // Only a2/p2 is expected back, because a1 was saved again as used.
            DataTable dt = new CardList().GetCardList(sUser, "点卡50", "待用");
            Assert.Equal(new[] { "a2/p2" }, dt.Rows.Cast<DataRow>().Select(r => r["Account"] + "/" + r["CardPass"]));
            DataTable dtType = new CardType().GetCardTypeAndCount(sUser);
            // Single() also asserts that this user has exactly one card type.
            Assert.Equal(2, Convert.ToInt32(dtType.Rows.Cast<DataRow>().Single()["CardCount"]));
            Assert.True(File.Exists(Path.Combine(_sFolder, "SysDb.mdb")));
        }

        [Fact]
        public void InitDalMirrorsTheServersBusinessTypesAndGameAreasAndDropsWhatTheServerDrops()
        {
            string sMsg;
            Sys_UserEntity oUser = Login(NewAccount(_oStandIn, "sync"), "pw", "NIC-A", out sMsg);
            Assert.Equal("", sMsg);
            string sUserID = oUser.ID.ToString();

            new InitDal(sUserID, oUser.SessionID).doDataSynchronism();
            Assert.Equal(Server(sUserID, oUser.SessionID, true), Rows(new BusinessType().GetBusinessType()));
            Assert.Equal(Server(sUserID, oUser.SessionID, false), Rows(new BusinessTypeGameArea(sUserID, oUser.SessionID).GetBusinessTypeGameArea()));
            Assert.Contains("3|5|QQ币|0|0|1|1|0", Rows(new BusinessType().GetBusinessType()));

            // DropRow returns the removed row so that the finally block can put it back. Otherwise
            // other tests sharing the fixture would see a server with no type 3 and no area 2.
            object[] aryType = _oStandIn.FoHost.DropRow("BusinessType", "3");
            object[] aryArea = _oStandIn.FoHost.DropRow("BusinessTypeGameArea", "2");
            try
            {
                new InitDal(sUserID, oUser.SessionID).doDataSynchronism();
                string[] aryTypes = Rows(new BusinessType().GetBusinessType());
                Assert.Equal(Server(sUserID, oUser.SessionID, true), aryTypes);
                Assert.DoesNotContain(aryTypes, s => s.StartsWith("3|"));
                string[] aryAreas = Rows(new BusinessTypeGameArea(sUserID, oUser.SessionID).GetBusinessTypeGameArea());
                Assert.Equal(Server(sUserID, oUser.SessionID, false), aryAreas);
                Assert.DoesNotContain(aryAreas, s => s.StartsWith("2|"));
            }
            finally
            {
                _oStandIn.FoHost.PutRow("BusinessType", aryType);
                _oStandIn.FoHost.PutRow("BusinessTypeGameArea", aryArea);
            }
        }

        /// <summary>
        /// The stand-in's business types (or game areas) as the client's proxy gets them.
        /// </summary>
        private static string[] Server(string sUserID, string sSessionID, bool bolTypes)
        {
            APIResult o;
            Service oService = new BFLBaseCls().FoWebService;
            // Only the returned table is compared. The APIResult in o is not looked at.
            return Rows(bolTypes ? oService.GetAllBusinessType(sUserID, sSessionID, out o)
                                 : oService.getBusinessTypeGameArea(sUserID, sSessionID, out o));
        }

        private static string[] Rows(DataTable dt)
        {
            // Ordinal ordering makes the comparison independent of row order and culture. For
            // example, a row with items 3, 5, QQ币, 0, 0, 1, 1, 0 becomes "3|5|QQ币|0|0|1|1|0".
            return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }
    }
}
