using System;
using System.IO;
using System.Windows.Forms;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 语音录入：录下、停止、试听提示音（程序目录 Sound\Notice.wav）
    /// </summary>
    public partial class soundRecorder : Form
    {
        /// <summary>
        /// 录音文件
        /// </summary>
        public string FsSoundFileFullName = GardeLin.Client.Common.Common.getOtherSoundFileFullName("Notice.wav");

        private GardeLin.BFLForClient.doSound.doSound _oSound = new GardeLin.BFLForClient.doSound.doSound();
        private bool _bolRecording;

        public soundRecorder()
        {
            InitializeComponent();
        }

        #region 录音、停止、播放
        /// <summary>
        /// 开始录音，直到停止
        /// </summary>
        public void doRecord()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FsSoundFileFullName));
            _oSound.StartForRecord(FsSoundFileFullName);
            _bolRecording = true;
            labelStatus.Text = "正在录音，说完后请点“停止”……";
            buttonRecord.Enabled = buttonPlay.Enabled = false;
            buttonStop.Enabled = true;
        }

        /// <summary>
        /// 停止录音并写好录音文件
        /// </summary>
        public void doStop()
        {
            _oSound.StopForRecord();
            _bolRecording = false;
            labelStatus.Text = "录音已保存。";
            buttonRecord.Enabled = buttonPlay.Enabled = true;
            buttonStop.Enabled = false;
        }

        /// <summary>
        /// 播放录音文件
        /// </summary>
        public void doPlay()
        {
            if (!File.Exists(FsSoundFileFullName))
            {
                labelStatus.Text = "还没有录音。";
                return;
            }
            _oSound.Speak(FsSoundFileFullName);
            labelStatus.Text = "正在播放录音……";
        }

        private void buttonRecord_Click(object sender, EventArgs e)
        {
            try
            {
                doRecord();
            }
            catch (Exception ex)
            {
                labelStatus.Text = "不能录音，请检查麦克风！";
                new LogWriter().Write(ex.ToString());
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                doStop();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            try
            {
                doPlay();
            }
            catch (Exception ex)
            {
                labelStatus.Text = "不能播放录音！";
                new LogWriter().Write(ex.ToString());
            }
        }

        private void soundRecorder_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_bolRecording)
                {
                    doStop();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}
