/*
 * A user control for one area of a split screen. Setting ControlMediaType chooses its label text
 * (English or Chinese, by Common.mIsEnglish), its size and its colour from the Common settings.
 * The close, full-screen and open-file buttons, and a double-click on the control, each raise an
 * event that passes this control, so the owner decides what to do.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace SplitScreenTool.user_control
{
    /// <summary>
    ///     分屏窗体
    /// </summary>
    public class SplitAreaControl : UserControl
    {
        /// <summary>
        ///     媒体类型
        /// </summary>
        private MediaType mMediaType;

        /// <summary>
        /// Only read and written through MediaId; nothing in this control uses it.
        /// </summary>
        private string mMediaId;

        /// <summary>
        /// Only stored here; neither the button nor the double-click changes it, so the FullScreen
        /// subscriber must update it.
        /// </summary>
        private bool mIsFullScreen;

        private SimpleButton BtnClose;
        private LabelControl LblIcon;
        private SimpleButton BtnFull;
        private SimpleButton BtnOpenFile;

        /// <summary>
        /// InitializeComponent creates no components, so this stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     关闭触发
        /// </summary>
        public event CloseHandler Closed;

        /// <summary>
        ///     全屏触发
        /// </summary>
        public event OperateHandler FullScreen;


        /// <summary>
        ///     打开文件触发
        /// </summary>
        public event OperateHandler OpenFile;

        public string MediaId
        {
            get { return mMediaId; }
            set { mMediaId = value; }
        }

        public bool IsFullScreen
        {
            get { return mIsFullScreen; }
            set { mIsFullScreen = value; }
        }

        public MediaType ControlMediaType
        {
            get { return mMediaType; }
            // Must be set after construction, because it writes to LblIcon and the buttons that
            // InitializeComponent creates.
            set
            {
                mMediaType = value;
                // Red is kept only if the type matches none of the four branches; in that case the
                // label and size are left as they were.
                Color color = Color.Red;
                if (mMediaType == MediaType.V)
                {
                    LblIcon.Text = Common.mIsEnglish ? "Video" : "视频";
                    Width = Common.mVideoSplitAreaWidth;
                    Height = Common.mVideoSplitAreaHeight;
                    try
                    {
                        // The setting is parsed as one packed ARGB integer, so "-16711936"
                        // (0xFF00FF00) gives opaque green. A value such as "255" gives alpha 0.
                        // Input that is not a number, is null or overflows falls to the fixed
                        // colour below.
                        color = Color.FromArgb(int.Parse(Common.mVideoColor));
                    }
                    catch (Exception)
                    {
                        color = Color.FromArgb(255, 255, 225);
                    }
                }
                else if (mMediaType == MediaType.P)
                {
                    LblIcon.Text = Common.mIsEnglish ? "Picture" : "图片";
                    Width = Common.mPictureSplitAreaWidth;
                    Height = Common.mPictureSplitAreaHeight;
                    try
                    {
                        color = Color.FromArgb(int.Parse(Common.mPictureColor));
                    }
                    catch (Exception)
                    {
                        color = Color.FromArgb(0, 255, 255);
                    }
                }
                else if (mMediaType == MediaType.M)
                {
                    LblIcon.Text = Common.mIsEnglish ? "Music" : "音乐";
                    Width = Common.mMusicSplitAreaWidth;
                    Height = Common.mMusicSplitAreaHeight;
                    try
                    {
                        color = Color.FromArgb(int.Parse(Common.mMusicColor));
                    }
                    catch (Exception)
                    {
                        color = Color.FromArgb(128, 255, 128);
                    }
                }
                else if (mMediaType == MediaType.C)
                {
                    LblIcon.Text = Common.mIsEnglish ? "Caption" : "滚动字幕";
                    Width = Common.mCaptionSplitAreaWidth;
                    Height = Common.mCaptionSplitAreaHeight;
                    try
                    {
                        color = Color.FromArgb(int.Parse(Common.mCaptionColor));
                    }
                    catch (Exception)
                    {
                        color = Color.FromArgb(255, 192, 255);
                    }
                }

                // The buttons get the same colour so they blend into the area. Their Appearance
                // colour applies because InitializeComponent sets UseBackColor to true.
                BackColor = color;
                BtnFull.Appearance.BackColor = color;
                BtnClose.Appearance.BackColor = color;
                BtnOpenFile.Appearance.BackColor = color;
            }
        }

        #region 初始化组件

        public SplitAreaControl()
        {
            InitializeComponent();
        }


        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Passes this control so one handler can serve every area.
            Closed(this);
        }

        private void BtnFull_Click(object sender, EventArgs e)
        {
            FullScreen(this);
        }

        private void SplitAreaControl_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere on the control does the same as the full-screen button.
            FullScreen(this);
        }

        private void BtnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFile(this);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label and three flat buttons from the resources and sets a starting green
        /// background. That background is replaced once ControlMediaType is set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SplitAreaControl));
            LblIcon = new LabelControl();
            BtnOpenFile = new SimpleButton();
            BtnFull = new SimpleButton();
            BtnClose = new SimpleButton();
            SuspendLayout();
            // 
            // LblIcon
            // 
            LblIcon.Appearance.Font = (Font)resources.GetObject("LblIcon.Appearance.Font");
            LblIcon.Appearance.ForeColor = (Color)resources.GetObject("LblIcon.Appearance.ForeColor");
            resources.ApplyResources(LblIcon, "LblIcon");
            LblIcon.Name = "LblIcon";
            // 
            // BtnOpenFile
            // 
            resources.ApplyResources(BtnOpenFile, "BtnOpenFile");
            BtnOpenFile.Appearance.BackColor = (Color)resources.GetObject("BtnOpenFile.Appearance.BackColor");
            BtnOpenFile.Appearance.BorderColor = (Color)resources.GetObject("BtnOpenFile.Appearance.BorderColor");
            BtnOpenFile.Appearance.Options.UseBackColor = true;
            BtnOpenFile.Appearance.Options.UseBorderColor = true;
            BtnOpenFile.ButtonStyle = BorderStyles.UltraFlat;
            BtnOpenFile.Image = (Image)resources.GetObject("BtnOpenFile.Image");
            BtnOpenFile.Name = "BtnOpenFile";
            BtnOpenFile.Click += BtnOpenFile_Click;
            // 
            // BtnFull
            // 
            resources.ApplyResources(BtnFull, "BtnFull");
            BtnFull.Appearance.BackColor = (Color)resources.GetObject("BtnFull.Appearance.BackColor");
            BtnFull.Appearance.BorderColor = (Color)resources.GetObject("BtnFull.Appearance.BorderColor");
            BtnFull.Appearance.Options.UseBackColor = true;
            BtnFull.Appearance.Options.UseBorderColor = true;
            BtnFull.ButtonStyle = BorderStyles.UltraFlat;
            BtnFull.Image = (Image)resources.GetObject("BtnFull.Image");
            BtnFull.Name = "BtnFull";
            BtnFull.Click += BtnFull_Click;
            // 
            // BtnClose
            // 
            resources.ApplyResources(BtnClose, "BtnClose");
            BtnClose.Appearance.BackColor = (Color)resources.GetObject("BtnClose.Appearance.BackColor");
            BtnClose.Appearance.BorderColor = (Color)resources.GetObject("BtnClose.Appearance.BorderColor");
            BtnClose.Appearance.Options.UseBackColor = true;
            BtnClose.Appearance.Options.UseBorderColor = true;
            BtnClose.ButtonStyle = BorderStyles.UltraFlat;
            BtnClose.Image = (Image)resources.GetObject("BtnClose.Image");
            BtnClose.Name = "BtnClose";
            BtnClose.Click += BtnClose_Click;
            // 
            // SplitAreaControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(128, 255, 128);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(BtnOpenFile);
            Controls.Add(BtnFull);
            Controls.Add(LblIcon);
            Controls.Add(BtnClose);
            Name = "SplitAreaControl";
            DoubleClick += SplitAreaControl_DoubleClick;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
