/*
 * Loads the playlist saved at Common.TEMP_XML_FILE_PATH once, while the form is built, and keeps
 * the screen size, the areas and each area's clip table in fields. Choosing a scene in the combo
 * box or resizing the screen panel calls ShowProgram, which empties the panel and adds one
 * bordered panel for each area of that scene.
 */
using SplitScreenTool.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SplitScreenTool.forms
{
    /// <summary>
    /// 预览：shows the playlist that MainForm wrote to Common.TEMP_XML_FILE_PATH one scene at a
    /// time, scaled to the window. A picture area shows its first image, a caption area the text
    /// of its first file, a video or music area the names of its files; nothing is played.
    /// </summary>
    public class PreviewForm : Form
    {
        /// <summary>
        /// Screen size in playlist units. It stays 0 if the text does not parse, and ShowProgram
        /// then draws nothing.
        /// </summary>
        private int mWidth;
        private int mHeight;
        private List<MediaModel> mMediaList;
        private List<DataTable> mClipsDataTableList;

        private ComboBox CBProgram;
        private Panel PnlScreen;
        private Button BtnClose;

        public PreviewForm()
        {
            InitializeComponent();
            string width;
            string height;
            List<ListModel> lists;
            List<ProgramModel> programs;
            CreateXmlFile.ReadPlaylist(Common.TEMP_XML_FILE_PATH, out width, out height, out lists, out programs, out mMediaList, out mClipsDataTableList);
            int.TryParse(width, out mWidth);
            int.TryParse(height, out mHeight);
            CBProgram.Items.AddRange(programs.ToArray());
            if (CBProgram.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, so the first scene is drawn with
                // no further call.
                CBProgram.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 显示当前场景：each area at its place and size, scaled from screen units to the panel.
        /// </summary>
        private void ShowProgram(object sender, EventArgs e)
        {
            // The old areas and background are removed first, so a scene with no areas, or an
            // early return, leaves the panel empty.
            PnlScreen.Controls.Clear();
            PnlScreen.BackgroundImage = null;
            ProgramModel program = CBProgram.SelectedItem as ProgramModel;
            if (program == null || mWidth <= 0 || mHeight <= 0) return;
            if (!string.IsNullOrEmpty(program.BackgroundPath) && File.Exists(program.BackgroundPath))
            {
                PnlScreen.BackgroundImage = Image.FromFile(program.BackgroundPath);
            }
            foreach (MediaModel media in mMediaList.FindAll(item => item.ProgramId == program.Id))
            {
                Panel area = new Panel();
                area.BorderStyle = BorderStyle.FixedSingle;
                area.BackColor = Color.White;
                // Multiplying before dividing keeps precision in integer math: with a 1920-unit
                // screen on a 960-pixel panel, X = 500 gives 500 * 960 / 1920 = 250.
                area.Bounds = new Rectangle(media.X * PnlScreen.Width / mWidth, media.Y * PnlScreen.Height / mHeight,
                    media.Width * PnlScreen.Width / mWidth, media.Height * PnlScreen.Height / mHeight);
                List<string> paths = new List<string>();
                List<string> names = new List<string>();
                // Clip rows are kept per area in a table named after the area's Id. An area with
                // no matching table shows only its title.
                DataTable clips = mClipsDataTableList.Find(table => table.TableName == media.Id);
                if (clips != null)
                {
                    foreach (DataRow row in clips.Rows)
                    {
                        paths.Add(row["path"].ToString());
                        names.Add(row["file_name"].ToString());
                    }
                }
                // Only the first clip of a picture area is shown, stretched to fill it. If that
                // file is missing, the area lists its file names instead.
                if (media.Type == MediaType.P && paths.Count > 0 && File.Exists(paths[0]))
                {
                    PictureBox picture = new PictureBox();
                    picture.Dock = DockStyle.Fill;
                    picture.SizeMode = PictureBoxSizeMode.StretchImage;
                    picture.Image = Image.FromFile(paths[0]);
                    area.Controls.Add(picture);
                }
                else
                {
                    Label content = new Label();
                    content.Dock = DockStyle.Fill;
                    if (media.Type == MediaType.C && paths.Count > 0 && File.Exists(paths[0]))
                    {
                        content.Text = File.ReadAllText(paths[0]);
                    }
                    else
                    {
                        content.Text = string.Join(Environment.NewLine, names);
                    }
                    area.Controls.Add(content);
                }
                Label title = new Label();
                title.Dock = DockStyle.Top;
                title.AutoSize = true;
                title.Text = media.DisplayName;
                area.Controls.Add(title);
                PnlScreen.Controls.Add(area);
                // Add places each new area at the back, so bringing it forward keeps later areas
                // on top where areas overlap.
                area.BringToFront();
            }
        }

        /// <summary>
        /// PnlScreen is added before the top and bottom controls, so docking gives those edges
        /// their room first and the screen panel fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            CBProgram = new ComboBox();
            PnlScreen = new Panel();
            BtnClose = new Button();
            SuspendLayout();
            // 
            // CBProgram
            // 
            CBProgram.Dock = DockStyle.Top;
            CBProgram.DropDownStyle = ComboBoxStyle.DropDownList;
            CBProgram.Name = "CBProgram";
            CBProgram.SelectedIndexChanged += ShowProgram;
            // 
            // PnlScreen
            // 
            PnlScreen.BackColor = Color.Black;
            PnlScreen.BackgroundImageLayout = ImageLayout.Stretch;
            PnlScreen.Dock = DockStyle.Fill;
            PnlScreen.Name = "PnlScreen";
            PnlScreen.Resize += ShowProgram;
            // 
            // BtnClose
            // 
            BtnClose.DialogResult = DialogResult.Cancel;
            BtnClose.Dock = DockStyle.Bottom;
            BtnClose.Name = "BtnClose";
            BtnClose.Text = Common.mIsEnglish ? "Close" : "关闭";
            // 
            // PreviewForm
            // 
            CancelButton = BtnClose;
            ClientSize = new Size(960, 590);
            Controls.Add(PnlScreen);
            Controls.Add(CBProgram);
            Controls.Add(BtnClose);
            Name = "PreviewForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = Common.mIsEnglish ? "Preview" : "预览";
            ResumeLayout(false);
        }
    }
}
