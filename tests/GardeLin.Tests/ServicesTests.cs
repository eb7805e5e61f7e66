/*
 * Checks that settings saved through the shop-monitor and auto-transfer forms come back on the
 * next read from the host. It also checks that feedback reaches the host and that the recorder
 * form writes a whole wave file. xUnit runs the constructor for every test: it logs in a fresh
 * account and fetches its platform entity into fields the tests share. Each save test reads the
 * entities, changes them, saves through the form's doSave, disposes the form and then reads again.
 * It compares field by field, including a field it never set.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client.MainPage;
using Xunit;
using static GardeLin.Tests.TestHelpers;

namespace GardeLin.Tests
{
    /// <summary>
    /// The settings and services forms against the stand-in, through their own save
    /// methods and the business classes they call.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class ServicesTests
    {
        private readonly StandInFixture _oStandIn;
        private Sys_UserEntity _oUser;
        /// <summary>
        /// The platform ID in this entity is passed together with the user ID to every read and
        /// save below.
        /// </summary>
        private PlatForm_informationEntity _oInfo;

        public ServicesTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
            string sMsg;
            // A new account for every test instance, so settings saved by one test cannot show up
            // in another.
            _oUser = Login(NewAccount(_oStandIn, "services"), "pw", "NIC-S", out sMsg);
            _oInfo = new PlatformInformation().GetPlatFormInformationByUserID(_oUser.ID.ToString(), _oUser.SessionID, ref sMsg);
        }

        /// <summary>
        /// Reads the general monitor settings plus the per-shop-type settings for Taobao and
        /// PaiPai; the third type is fetched into oYouA and dropped. sMsg starts empty because it
        /// is passed by reference.
        /// </summary>
        private Shop_MonitorSettingEntity ReadMonitor(out Shop_MonitorSettingForShopTypeEntity oTaobao, out Shop_MonitorSettingForShopTypeEntity oPaiPai)
        {
            string sMsg = "";
            Shop_MonitorSettingForShopTypeEntity oYouA = null;
            oTaobao = oPaiPai = null;
            Shop_MonitorSettingEntity o = new ShopSetting().GetShopSettingByPlatformID(_oUser.ID.ToString(), _oInfo.ID.ToString(), _oUser.SessionID,
                ref oTaobao, ref oPaiPai, ref oYouA, ref sMsg);
            Assert.Equal("", sMsg);
            return o;
        }

        [Fact]
        public void SavedMonitorAndShopSettingsComeBackOnTheNextRead()
        {
            Shop_MonitorSettingForShopTypeEntity oTaobao, oPaiPai;
            // The fresh account's settings as the host serves them are the starting point.
            Shop_MonitorSettingEntity oMonitor = ReadMonitor(out oTaobao, out oPaiPai);
            oMonitor.RefreshShopInterval = 90;
            oMonitor.IsTradingVoiceNotice = 1;
            oMonitor.StopMinitorBalanceLimit = 12.5m;
            oMonitor.AutoTopUpLeaveWord = "已充值，请查收";
            oTaobao.AutoSendKey = "话费";
            oTaobao.BlackAccountList = "bad1,bad2";
            oPaiPai.IsEvaluate = 1;
            oPaiPai.EvaluteContent = "好评";

            // The form is built on the changed entities, so its doSave sends exactly these values.
            ShoppingSetting oForm = new ShoppingSetting(_oUser, _oInfo, null, oMonitor, oTaobao, oPaiPai, null);
            // doSave returns true on success; the form is disposed before the second read.
            Assert.True(oForm.doSave());
            oForm.Dispose();

            oMonitor = ReadMonitor(out oTaobao, out oPaiPai);
            Assert.Equal(90, oMonitor.RefreshShopInterval);
            Assert.Equal(1, oMonitor.IsTradingVoiceNotice);
            // Never set above, so it must keep its served value of 0 after the save.
            Assert.Equal(0, oMonitor.IsTradingWindowNotice);
            Assert.Equal(12.5m, oMonitor.StopMinitorBalanceLimit);
            Assert.Equal("已充值，请查收", oMonitor.AutoTopUpLeaveWord);
            Assert.Equal("话费", oTaobao.AutoSendKey);
            Assert.Equal("bad1,bad2", oTaobao.BlackAccountList);
            // ShopTypeID 1 and 2 show each per-type entity came back in its own slot.
            Assert.Equal(1, oTaobao.ShopTypeID);
            Assert.Equal(1, oPaiPai.IsEvaluate);
            Assert.Equal("好评", oPaiPai.EvaluteContent);
            Assert.Equal(2, oPaiPai.ShopTypeID);
        }

        [Fact]
        public void TheSavedAutoTransferSettingComesBackOnTheNextRead()
        {
            string sMsg;
            AutoTransfer oAutoTransfer = new AutoTransfer();
            Platform_AutoTransferEntity o = oAutoTransfer.getAutoTransferEntityByPlatformID(_oUser.ID.ToString(), _oUser.SessionID, _oInfo.ID.ToString(), out sMsg);
            // A fresh account starts with IsAgreement at 0.
            Assert.Equal(0, o.IsAgreement);
            o.IsAgreement = 1;
            o.AutoKeyWord1 = "转账";
            o.AutoKeyWord2 = "平台";
            o.LimitDays = 3;

            // The auto-top-up form saves the entity it is given.
            AutoTopUp oForm = new AutoTopUp(_oUser, _oInfo, o);
            Assert.True(oForm.doSave());
            oForm.Dispose();

            o = oAutoTransfer.getAutoTransferEntityByPlatformID(_oUser.ID.ToString(), _oUser.SessionID, _oInfo.ID.ToString(), out sMsg);
            Assert.Equal("", sMsg);
            Assert.Equal(1, o.IsAgreement);
            Assert.Equal("转账", o.AutoKeyWord1);
            Assert.Equal("平台", o.AutoKeyWord2);
            Assert.Equal(3, o.LimitDays);
            // IsSupportDouble was not touched and stays 0.
            Assert.Equal(0, o.IsSupportDouble);
        }

        [Fact]
        public void FeedbackReachesTheServer()
        {
            // The Guid suffix makes the text unique, so the host's list of ideas for this user
            // holds exactly this entry.
            string sIdea = "希望增加批量充值 " + Guid.NewGuid().ToString("N");
            string sMsg;
            Assert.True(new GardeLin.BFLForClient.GoodIdea().SaveNotice(_oUser.ID.ToString(), _oUser.SessionID, sIdea, out sMsg));
            Assert.Equal("", sMsg);
            // Ideas gives back what the host stored for the user's ID.
            Assert.Equal(new string[] { sIdea }, _oStandIn.FoHost.Ideas(_oUser.ID.Value));
        }

        /// <summary>
        /// The recorder records until it is stopped (not for a set length, as doSound's own test
        /// does): stopping must leave a whole wave file to play.
        /// </summary>
        [Fact]
        public void ARecordingStoppedByHandIsAWholeWaveFile()
        {
            string sDir = Path.Combine(Path.GetTempPath(), "GardeLinRecorder" + Guid.NewGuid().ToString("N"));
            soundRecorder oForm = new soundRecorder();
            // The folder in this path is never created by the test; the recorder writes the file
            // there.
            oForm.FsSoundFileFullName = Path.Combine(sDir, "Notice.wav");

            // Records for about 400 ms and then stops by hand.
            oForm.doRecord();
            Thread.Sleep(400);
            oForm.doStop();
            oForm.Dispose();

            // The path is read back from the form after Dispose.
            byte[] aryFile = File.ReadAllBytes(oForm.FsSoundFileFullName);
            // The 44-byte RIFF header: the size at offset 4 is the file length − 8, the data tag
            // is at 36, and the data size at 40 is the length − 44.
            Assert.Equal("RIFF", Encoding.ASCII.GetString(aryFile, 0, 4));
            Assert.Equal(aryFile.Length - 8, BitConverter.ToInt32(aryFile, 4));
            Assert.Equal("data", Encoding.ASCII.GetString(aryFile, 36, 4));
            Assert.Equal(aryFile.Length - 44, BitConverter.ToInt32(aryFile, 40));
            // 44100 frames per second × 4 bytes per frame × 0.3 s = 52920 bytes, which leaves room
            // below the 400 ms actually recorded; the file length is the failure message.
            Assert.True(aryFile.Length - 44 >= 44100 * 4 * 0.3, aryFile.Length.ToString());
            // Deleting recursively removes the wave file along with its folder.
            Directory.Delete(sDir, true);
        }
    }
}
