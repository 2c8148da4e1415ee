/*
 * Shows the editor's usage notes as a fixed-size dialog: a read-only, scrolling text box and a
 * Close button. Both the text and the captions follow Common.mIsEnglish.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SplitScreenTool
{
    /// <summary>
    /// 帮助：how to use the editor, in English or Chinese by Common.mIsEnglish.
    /// </summary>
    public class Help : Form
    {
        /// <summary>
        /// Each paragraph here matches one in HELP_TEXT_CN, so a change to one text belongs in the
        /// other. "\r\n" is used because a multiline TextBox breaks lines on CR LF.
        /// </summary>
        private const string HELP_TEXT =
            "New starts a playlist with List_1 and its first scene; Open reads a saved Playlist.xml.\r\n\r\n" +
            "Lists: add or remove a list and choose when it plays: every day, on a date, on weekdays or in months, from the start time to the end time.\r\n\r\n" +
            "Scenes: each list holds scenes; add or remove a scene and give it a background image.\r\n\r\n" +
            "Areas: add picture, video, caption and music areas to the scene (one video, one caption and one music area a scene). Drag an area to move it, drag its edges to resize it, or type its X, Y, width and height in screen units; double-click it for full screen. Type the screen's width and height, or swap them.\r\n\r\n" +
            "Media: the area's open button or Add adds files to the selected area; tick rows and Delete removes them, Clear empties the list, and dragging a row reorders it.\r\n\r\n" +
            "Save checks the playlist, asks for a folder and writes Playlist.xml with the media copied beside it. Preview shows the scenes; Give up discards the playlist; Setup sets the area colours and sizes.";

        private const string HELP_TEXT_CN =
            "新建：创建播放列表（列表_1 及其第一个场景）；打开：读取已保存的 Playlist.xml。\r\n\r\n" +
            "列表：增加、删除列表，并设置播放方式（每天、指定日期、星期或月份）及开始、结束时间。\r\n\r\n" +
            "场景：每个列表包含若干场景，可增加、删除场景并设置背景图片。\r\n\r\n" +
            "分区：在场景中增加照片、视频、字幕和背景音乐分区（每个场景只能有一个视频、一个字幕和一个音乐分区）。拖动分区可移动，拖动边框可改变大小，也可输入 X、Y、宽度和高度；双击分区全屏。可输入屏幕的宽和高，或互换宽高。\r\n\r\n" +
            "媒体：用分区的打开按钮或增加按钮为当前分区添加文件；勾选后删除，清空删除全部，拖动行可调整顺序。\r\n\r\n" +
            "保存：检查播放列表，选择文件夹后生成 Playlist.xml 并拷贝媒体文件。预览显示各场景；放弃清除当前播放列表；设置可修改分区颜色和大小。";

        private TextBox TxtHelp;
        private Button BtnClose;

        public Help()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The language is read once, here at construction, so changing Common.mIsEnglish later
        /// does not relabel an open dialog. Close carries DialogResult.OK, which closes a modal
        /// dialog, and as AcceptButton it also answers Enter.
        /// </summary>
        private void InitializeComponent()
        {
            TxtHelp = new TextBox();
            BtnClose = new Button();
            SuspendLayout();
            // 
            // TxtHelp
            // 
            TxtHelp.Location = new Point(12, 12);
            TxtHelp.Multiline = true;
            TxtHelp.Name = "TxtHelp";
            TxtHelp.ReadOnly = true;
            TxtHelp.ScrollBars = ScrollBars.Vertical;
            TxtHelp.TabStop = false;
            TxtHelp.Size = new Size(536, 300);
            TxtHelp.Text = Common.mIsEnglish ? HELP_TEXT : HELP_TEXT_CN;
            // 
            // BtnClose
            // 
            BtnClose.DialogResult = DialogResult.OK;
            BtnClose.Location = new Point(468, 322);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new Size(80, 28);
            BtnClose.Text = Common.mIsEnglish ? "Close" : "关闭";
            // 
            // Help
            // 
            AcceptButton = BtnClose;
            ClientSize = new Size(560, 362);
            Controls.Add(TxtHelp);
            Controls.Add(BtnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Help";
            StartPosition = FormStartPosition.CenterParent;
            Text = Common.mIsEnglish ? "Help" : "帮助";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
