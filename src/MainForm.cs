/*
 * Runs a split-screen playlist editor. Each SplitAreaControl on PnlContent is paired with a
 * MediaModel in mMediaList through MediaId. Each media gets its own DataTable of clip files,
 * stored in mClipsDataTableList with the media Id as TableName. The area in
 * mCurrentSplitAreaControl decides which table becomes mCurrentClipDataTable;
 * LoadCurrentClipMediaData binds that table to the grid, and the add, delete and clear buttons
 * edit its rows. StartCopy gathers every clip path and program background, copies backgrounds at
 * once and hands clip files to a BackgroundWorker, which reports each file index to the UI thread
 * until CompleteWork resets the copy state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SplitScreenTool.model;
using SplitScreenTool.user_control;

namespace SplitScreenTool
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// These start from Common's screen size. addControl compares them and halves a new area's
        /// width when the height is the larger of the two.
        /// </summary>
        private int MaxWidth = Common.WIDTH;
        private int MaxHeight = Common.HEIGHT;
        private bool mDragControl = false;
        private bool mSwitchPlayList = false;
        private bool mCreateNewPlayList = false;
        private bool mUserCheckAllMedia = true;

        /// <summary>
        /// Media link to a program through ProgramId and to an on-screen area through
        /// SplitAreaControl.MediaId; no other index exists, so lookups are linear searches over
        /// these lists.
        /// </summary>
        private List<ProgramModel> mProgramList = null;
        private List<MediaModel> mMediaList = null;
        /// <summary>
        /// getMediaByCurrentSplitAreaControl assigns mCurrentMedia as a side effect, keeping it in
        /// step with mCurrentSplitAreaControl whenever it is called.
        /// </summary>
        private SplitAreaControl mCurrentSplitAreaControl = null;
        private MediaModel mCurrentMedia = null;
        /// <summary>
        /// There is one table per media, found by TableName equal to the media Id.
        /// mCurrentClipDataTable is the table bound to the grid, or null when none is being edited.
        /// </summary>
        private List<DataTable> mClipsDataTableList = null;
        private DataTable mCurrentClipDataTable = null;

        private GridHitInfo mDownHitInfo = null;
        private GridHitInfo mUpHitInfo = null;
        private bool mDragRows = false;

        /// <summary>
        /// InitializeComponent must come first, because initCopyFile and init both touch designer
        /// controls. init runs last so the reset state is what the user sees.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            initCopyFile();
            init();
        }
        private IContainer components = null;

        /// <summary>
        /// RunWorkerAsync throws on a worker that is still busy, so StartCopy must not run again
        /// before CompleteWork has fired.
        /// </summary>
        private BackgroundWorker copyWorker = new BackgroundWorker();
        /// <summary>
        /// Holds the number of files in the running copy and is the divisor for the percent label.
        /// It is 0 between copies.
        /// </summary>
        private int mPercentValue = 0;
        private List<string> mCopyFiles = null;
        /// <summary>
        /// Wires the worker's three handlers once, at construction. Calling it again would
        /// subscribe each handler a second time, so every event would run twice.
        /// </summary>
        private void initCopyFile() 
        {
            this.PNMessage.Visible = false;
            this.copyWorker.WorkerReportsProgress = true;
            this.copyWorker.WorkerSupportsCancellation = true;
            this.copyWorker.DoWork += new DoWorkEventHandler(this.DoWork);
            this.copyWorker.ProgressChanged += new ProgressChangedEventHandler(this.ProgressChanged);
            this.copyWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CompleteWork);
        }

        /// <summary>
        /// Collects clip paths from every media table, not just the current one. It then copies
        /// program backgrounds synchronously and starts the worker for the clips. With no tables it
        /// returns before touching the message panel or the worker.
        /// </summary>
        private void StartCopy() 
        {
            if (this.mClipsDataTableList == null || this.mClipsDataTableList.Count < 1) return;
            this.mCopyFiles = new List<string>();
            foreach (DataTable dataTable in this.mClipsDataTableList)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    if (row["path"] == DBNull.Value || row["path"].ToString().Equals("-1"))
                    {
                        continue;
                    }
                    // TrimEnd strips trailing white space. Rows whose path is
                    // DBNull or "-1" are left out, so they are neither copied nor counted in the
                    // progress maximum.
                    this.mCopyFiles.Add(row["path"].ToString().TrimEnd());
                }
            }
            // Target names are fixed before any copy. GetTargetFile later looks each source up in
            // CreateXmlFile.TargetNames by its full name, on the worker thread.
            CreateXmlFile.SetTargetNames(this.mCopyFiles);
            if (!Directory.Exists(Common.mPlayListPath))
            {
                Directory.CreateDirectory(Common.mPlayListPath);
            }
            // Backgrounds are copied here on the UI thread, before the worker starts. Programs
            // with no background name or path, or whose file no longer exists, are skipped. A file
            // already at its target is not copied onto itself.
            foreach (ProgramModel model in this.mProgramList)
            {
                if (string.IsNullOrEmpty(model.Background) || string.IsNullOrEmpty(model.BackgroundPath))
                {
                    continue;
                }
                FileInfo logoFile = new FileInfo(model.BackgroundPath);
                if (!logoFile.Exists)
                {
                    continue;
                }
                string logoTargetFile = GetLogoTargetFile(logoFile);
                if (!logoTargetFile.Equals(model.BackgroundPath))
                {
                    logoFile.CopyTo(logoTargetFile, true);
                }
            }
            // This must be set before RunWorkerAsync, because ProgressChanged divides by
            // mPercentValue and CompleteWork resets it to 0.
            this.mPercentValue = this.mCopyFiles.Count;
            this.PNMessage.Visible = true;
            // The worker reports the file index, not a percentage, so the bar's maximum is the
            // file count. With 40 files, index 25 puts the bar at 26 of 40.
            this.progressBar1.Maximum = this.mCopyFiles.Count;
            this.copyWorker.RunWorkerAsync(); 
        }
        /// <summary>
        /// This runs on the worker thread. ProcessProgress reads mCopyFiles, which must stay
        /// unchanged until CompleteWork nulls it on the UI thread.
        /// </summary>
        public void DoWork(object sender, DoWorkEventArgs e) 
        {
            e.Result = this.ProcessProgress(this.copyWorker, e);
        }
        public void ProgressChanged(object sender, ProgressChangedEventArgs e) 
        {
            // The index is 0-based, so the last file fills the bar and gives 100%.
            this.progressBar1.Value = e.ProgressPercentage + 1;
            // With 40 files and index 25 the label shows 26 * 100 / 40 = 65%. Integer division
            // drops any fraction, so 1 of 3 shows 33%.
            int value = (e.ProgressPercentage + 1) * 100 / this.mPercentValue;
            this.LBCopyMessage.Text = Convert.ToString(value) + "%";
        }
        public void CompleteWork(object sender, RunWorkerCompletedEventArgs e) 
        {
            // Clearing mCopyFiles and mPercentValue here means the next StartCopy rebuilds both.
            // This runs on the UI thread.
            this.mCopyFiles = null;
            mPercentValue = 0;
            SetEnable(true);
            this.PNMessage.Visible = false;
            // A copy that threw ends the worker; its error is shown instead of the success.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The language setting only picks the text. Both the status label and the message box
            // report success.
            if (Common.mIsEnglish)
            {
                this.LblMsg.Text = "Copy Completed!";
            }
            else {
                this.LblMsg.Text = "拷贝结束！";
            }
            if (Common.mIsEnglish)
            {
                MessageBox.Show("Create Playlist OK！", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else {
                MessageBox.Show("文件生成OK！", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Walks mCopyFiles in order and reports index i exactly once per file, whichever branch it
        /// takes. This keeps the bar and the percent label in step with the file count.
        /// </summary>
        private int ProcessProgress(object sender, DoWorkEventArgs e) 
        {
            for (int i = 0; i < this.mCopyFiles.Count; i++)
            {
                // Cancellation is checked before each file, so a file already being copied
                // finishes before the loop stops.
                if (this.copyWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return -1;
                }
                FileInfo file = new FileInfo(this.mCopyFiles[i]);
                // A missing source and a source that is already its own target are both reported
                // without copying, so the bar still reaches the full count.
                if (file.Exists)
                {
                    string targetFile = GetTargetFile(file);
                    if (!targetFile.Equals(this.mCopyFiles[i]))
                    {
                        // Passing true to CopyTo overwrites a target file that already exists.
                        file.CopyTo(targetFile, true);
                        this.copyWorker.ReportProgress(i);
                    }
                    else
                    {
                        this.copyWorker.ReportProgress(i);
                        continue;
                    }
                }
                else 
                {
                    this.copyWorker.ReportProgress(i);
                    continue;
                }
                // The short pause follows only a real copy; the other two branches continue past
                // it.
                System.Threading.Thread.Sleep(1);
            }
            // The result is -1 whether the loop ends normally or by cancellation, and CompleteWork
            // does not read it.
            return -1;
        }

        /// <summary>
        /// Logos go to a LOGO_PATH folder under the playlist path and keep their own file name,
        /// unlike clips, whose names come from TargetNames. The folder is created on first use.
        /// </summary>
        private string GetLogoTargetFile(FileInfo file) 
        {
            string path = Common.mPlayListPath + @"\" + Common.LOGO_PATH;
            if (!Directory.Exists(path)) 
            { 
                Directory.CreateDirectory(path);
            }
            return path + @"\" + file.Name;
        }

        /// <summary>
        /// Picks the caption or media folder by extension and creates it if needed. This runs on
        /// the worker thread for each clip that gets copied.
        /// </summary>
        private string GetTargetFile(FileInfo file) 
        {
            string path = Common.mPlayListPath;
            // The extension is compared in upper case, so "notes.Txt" and "NOTES.TXT" both go to
            // CAPTION_PATH, while "clip.mp4" goes to MEDIA_PATH.
            if (file.Extension.ToUpper().Equals(".TXT"))
            {
                path += @"\" + Common.CAPTION_PATH;
            }
            else
            {
                path += @"\" + Common.MEDIA_PATH;
            }
            if (!Directory.Exists(path)) 
            { 
                Directory.CreateDirectory(path);
            }
            // Files land flat under media or caption. Two sources with the same name in different
            // folders get different names from SetTargetNames, so neither copy overwrites the other.
            return path + @"\" + CreateXmlFile.TargetNames[file.FullName];
        }

        /// <summary>
        /// Puts the form back to an empty editing state: flags and current selections are cleared,
        /// lists are rebuilt empty and most buttons are disabled. It runs from the constructor and
        /// can run again to start over.
        /// </summary>
        private void init()
        {
            mRandom = new Random();
            Common.init();
            this.GVControl.AllowDrop = true;
            this.GVMediaFileList.OptionsSelection.MultiSelect = false;
            this.GVMediaFileList.IndicatorWidth = 40;
            this.BtnDeleteProgramBg_Click(null, null);
            this.PnlModelValue.Enabled = false;
            this.RefreshButtonState();
            this.TWidth.Properties.ReadOnly = true;
            this.THeight.Properties.ReadOnly = true;

            mSwitchPlayList = false;
            mCreateNewPlayList = false;
            mCurrentClipDataTable = null;
            mCurrentSplitAreaControl = null;
            mCurrentMedia = null;

            this.CBList.Properties.Items.Clear();
            this.CBList.EditValue = null;
            this.CBProgram.EditValue = null;
            this.CBProgram.Properties.Items.Clear();
            this.ComPlayModel.SelectedIndex = 0;
            this.errorProvider1.Clear();

            // The mask makes both times HH:mm:ss, and the defaults cover a whole day, from
            // 00:00:00 to 23:59:59.
            this.TimerStart.Properties.Mask.EditMask = "HH:mm:ss";
            this.TimerStart.EditValue = "00:00:00";
            this.TimerEnd.Properties.Mask.EditMask = "HH:mm:ss";
            this.TimerEnd.EditValue = "23:59:59";

            this.PnlContent.Controls.Clear();
            // The old lists are cleared before being dropped. Any other holder of those list
            // objects therefore sees them empty, not stale.
            if (mProgramList != null) 
            {
                this.mProgramList.Clear();
                this.mProgramList = null;
            }
            if (this.mMediaList != null) 
            {
                this.mMediaList.Clear();
                this.mMediaList = null;
            }
            if (this.mClipsDataTableList != null) 
            {
                this.mClipsDataTableList.Clear();
                this.mClipsDataTableList = null;
            }

            this.mProgramList = new List<ProgramModel>();
            this.mMediaList = new List<MediaModel>();
            this.mClipsDataTableList = new List<DataTable>();
            // The screen size fields show Common's values and stay read-only. The area position
            // and size fields are blanked and locked until an area is edited.
            TWidth.Text = Common.WIDTH + "";
            THeight.Text = Common.HEIGHT + "";
            TAreaX.Text = "";
            TAreaY.Text = "";
            TAreaWidth.Text = "";
            TAreaHeight.Text = "";
            TAreaX.Properties.ReadOnly = true;
            TAreaY.Properties.ReadOnly = true;
            TAreaWidth.Properties.ReadOnly = true;
            TAreaHeight.Properties.ReadOnly = true;
            this.CklModelValue.Properties.SelectAllItemVisible = false;
            this.CklModelValue.Properties.ShowButtons = true;

            this.CBList.Properties.Items.Clear();
            this.CBProgram.Properties.Items.Clear();
            this.CklModelValue.Properties.Items.Clear();

            // Only BtnNewList and BtnOpen stay enabled after a reset.
            BtnNewList.Enabled = true;
            BtnOpen.Enabled = true;
            BtnPreView.Enabled = false;
            BtnGiveup.Enabled = false;
            BtnSave.Enabled = false;
            BtnAddList.Enabled = false;
            BtnRemoveList.Enabled = false;       
            ComPlayModel.Enabled = false;
            TimerStart.Enabled = false;
            TimerEnd.Enabled = false;
            BtnAddProgram.Enabled = false;
            BtnRemoveProgram.Enabled = false;
            BtnOpenProgramBg.Enabled = false;
            BtnDeleteProgramBg.Enabled = false;

            // This step comes after the RefreshButtonState call above, which enabled the four add
            // buttons, so the reset ends with them disabled.
            BtnAddImage.Enabled = false;
            BtnAddVideo.Enabled = false;
            BtnAddCaption.Enabled = false;
            BtnAddBgMusic.Enabled = false;
            BtnAddMedia.Enabled = false;

            // Columns are built before the null table is bound, so the grid shows its headers with
            // no rows.
            CreateMediaListColumns();
            LoadCurrentClipMediaData();
        }

        /// <summary>
        /// Rebuilds the four grid columns. Their FieldName values match the columns made in
        /// createDatatable, so any table bound later fills them. Column index 1 is the time column
        /// that LoadCurrentClipMediaData shows or hides.
        /// </summary>
        private void CreateMediaListColumns() 
        {
            this.GVMediaFileList.Columns.Clear();
            GridColumn selectColumn = new GridColumn();
            selectColumn.FieldName = "select_item";

            if (Common.mIsEnglish)
            {
                selectColumn.Caption = "Select";
            }
            else 
            {
                selectColumn.Caption = "选择";
            }
            selectColumn.BestFit();
            selectColumn.MinWidth = 10;
            selectColumn.MaxWidth = 80;
            selectColumn.AppearanceHeader.BackColor = Color.Blue;
            selectColumn.AppearanceCell.BackColor = Color.Brown;
            // The check box editor's CheckedChanged writes the new state into the focused row
            // through CheckControlCheckedChanged.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            selectEdit.CheckedChanged += new EventHandler(this.CheckControlCheckedChanged);
            selectColumn.ColumnEdit = selectEdit;
            selectColumn.Visible = true;
            this.GVMediaFileList.Columns.Add(selectColumn);

            GridColumn timeColumn = new GridColumn();
            timeColumn.FieldName = "time";

            if (Common.mIsEnglish)
            {
                timeColumn.Caption = "Time";
            }
            else
            {
                timeColumn.Caption = "播放时间";
            }
            timeColumn.BestFit();
            timeColumn.MinWidth = 50;
            timeColumn.MaxWidth = 100;
            timeColumn.Visible = true;
            // Time is edited with a spin box. New rows start at 5, as set in BtnAddMedia_Click.
            DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit timeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            timeColumn.ColumnEdit = timeEdit;
            this.GVMediaFileList.Columns.Add(timeColumn);

            GridColumn fileColumn = new GridColumn();
            fileColumn.FieldName = "file_name";
            if (Common.mIsEnglish)
            {
                fileColumn.Caption = "File";
            }
            else
            {
                fileColumn.Caption = "文件名";
            }
            
            fileColumn.BestFit();
            fileColumn.Visible = true;
            fileColumn.OptionsColumn.AllowEdit = false;
            this.GVMediaFileList.Columns.Add(fileColumn);

            // The path column is hidden and read-only, yet StartCopy reads it from every table to
            // decide what to copy.
            GridColumn pathColumn = new GridColumn();
            pathColumn.FieldName = "path";
            pathColumn.Caption = "Path";
            pathColumn.BestFit();     
            pathColumn.Visible = false;
            pathColumn.OptionsColumn.AllowEdit = false;
            this.GVMediaFileList.Columns.Add(pathColumn);
           
        }

        /// <summary>
        /// Finds the media's table by matching TableName to its Id, or creates one through
        /// createDatatable. Either way mCurrentClipDataTable ends up pointing at it. A null media
        /// leaves everything unchanged.
        /// </summary>
        private void CreateMediaClipsDataTable(MediaModel mediaModel) 
        {
            if (mediaModel == null) return;
            this.mCurrentClipDataTable = null;
            for (int i = 0; i < this.mClipsDataTableList.Count; i++)
            {
                if (this.mClipsDataTableList[i].TableName.Equals(mediaModel.Id))
                {
                    this.mCurrentClipDataTable = this.mClipsDataTableList[i];
                    break;
                }
            }
            if (this.mCurrentClipDataTable == null)
            {
                this.createDatatable(mediaModel.Id);
            }
        }

        /// <summary>
        /// Writes the box's state into the focused row. The delete button is enabled only when a
        /// box becomes checked; unchecking any row disables it, even if other rows are still
        /// checked.
        /// </summary>
        private void CheckControlCheckedChanged(object sender, EventArgs e)
        {
            this.BtnDeleteMedia.Enabled = false;
            DevExpress.XtraEditors.CheckEdit checkEdit = sender as DevExpress.XtraEditors.CheckEdit;
            DataRow row;
            if (checkEdit.CheckState == CheckState.Checked)
            {
                row = this.GVMediaFileList.GetFocusedDataRow();
                row["select_item"] = true;
                this.BtnDeleteMedia.Enabled = true;
            }
            else
            {
                row = this.GVMediaFileList.GetFocusedDataRow();
                row["select_item"] = false;
            }
        }

        /// <summary>
        /// Makes the clip table schema select_item (bool), time (int), file_name and path (both
        /// string). The table becomes current and is appended to mClipsDataTableList, so a later
        /// CreateMediaClipsDataTable finds it.
        /// </summary>
        private void createDatatable(string mediaId) 
        {
            this.mCurrentClipDataTable = new DataTable();
            this.mCurrentClipDataTable.TableName = mediaId;
            DataColumn selectColumn = new DataColumn();
            selectColumn.ColumnName = "select_item";
            selectColumn.DataType = typeof(bool);
            this.mCurrentClipDataTable.Columns.Add(selectColumn);

            DataColumn timeColumn = new DataColumn();
            timeColumn.ColumnName = "time";
            timeColumn.DataType = typeof(int);
            this.mCurrentClipDataTable.Columns.Add(timeColumn);

            DataColumn fileColumn = new DataColumn();
            fileColumn.ColumnName = "file_name";
            fileColumn.DataType = typeof(string);
            this.mCurrentClipDataTable.Columns.Add(fileColumn);

            DataColumn pathColumn = new DataColumn();
            pathColumn.ColumnName = "path";
            pathColumn.DataType = typeof(string);
            this.mCurrentClipDataTable.Columns.Add(pathColumn);

            this.mClipsDataTableList.Add(this.mCurrentClipDataTable);
        }

        
        /// <summary>
        /// Adds one row per file the user picks to the current area's clip table, then rebinds the
        /// grid. Picking a file already in the table adds a second row for it.
        /// </summary>
        private void BtnAddMedia_Click(object sender, EventArgs e)
        {
            this.mDragControl = true;
            this.mCurrentClipDataTable = null;
            // The current table is cleared before this check, so with no area selected the grid's
            // backing reference is null, but the grid itself is not rebound here.
            if (this.mCurrentSplitAreaControl == null) return;
            this.mCurrentMedia = this.getMediaByCurrentSplitAreaControl();
            this.CreateMediaClipsDataTable(this.mCurrentMedia);

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            // The dialog filter follows the media type, so image, video, music and caption areas
            // each offer their own file kinds.
            switch (this.mCurrentMedia.Type)
            {
                case MediaType.P:
                    dialog.Filter = Common.IMAGE_MEDIA;
                    break;
                case MediaType.V:
                    dialog.Filter = Common.VIDEO_MEDIA;
                    break;
                case MediaType.M:
                    dialog.Filter = Common.MUSIC_MEDIA;
                    break;
                case MediaType.C:
                    dialog.Filter = Common.CAPTION_MEDIA;
                    break;
            }
            
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string path = "";
                for (int i = 0; i < dialog.FileNames.Length; i++)
                {
                    path = dialog.FileNames[i];
                    DataRow row = this.mCurrentClipDataTable.NewRow();
                    row["select_item"] = false;
                    row["time"] = 5;
                    // The file name is the text after the last backslash, so "C:\clips\a.mp4"
                    // gives "a.mp4". A path with no backslash gets LastIndexOf -1, so start index
                    // 0 keeps the whole string.
                    row["file_name"] = path.Substring(path.LastIndexOf(@"\") + 1);
                    row["path"] = path;
                    this.mCurrentClipDataTable.Rows.Add(row);
                }
                this.BtnClearMedia.Enabled = true;
                this.LoadCurrentClipMediaData();
            }
        }

        /// <summary>
        /// Returns the media whose Id equals the area's MediaId, or null when none matches.
        /// </summary>
        private MediaModel getMediaByCurrentSplitAreaControl() 
        {
            if (this.mCurrentSplitAreaControl == null) return null;
            this.mCurrentMedia = null;
            foreach (MediaModel mediaModel in this.mMediaList)
            {
                if (this.mCurrentSplitAreaControl.MediaId.Equals(mediaModel.Id))
                {
                    this.mCurrentMedia = mediaModel;
                    break;
                }
            }
            return this.mCurrentMedia;
        }

        /// <summary>
        /// Binds mCurrentClipDataTable to the grid and sets the clear button by row count. Any
        /// exception raised while rebinding or touching columns is caught and ignored.
        /// </summary>
        private void  LoadCurrentClipMediaData()
        {
            try
            {
                // Setting the source to null first makes the grid drop its old binding even when
                // the same table is assigned again.
                this.GVControl.DataSource = null;
                this.GVControl.DataSource = this.mCurrentClipDataTable;
                this.GVControl.RefreshDataSource();
                if (this.mCurrentSplitAreaControl != null)
                {

                    // Columns[1] is the time column, so only image areas show a play time per
                    // clip.
                    switch (this.mCurrentSplitAreaControl.ControlMediaType)
                    {
                        case MediaType.P:
                            this.GVMediaFileList.Columns[1].Visible = true;
                            break;
                        case MediaType.V:
                        case MediaType.M:
                        case MediaType.C:
                            this.GVMediaFileList.Columns[1].Visible = false;
                            break;
                    }
                }

                if (mCurrentClipDataTable != null && mCurrentClipDataTable.Rows.Count > 0)
                {
                    this.BtnClearMedia.Enabled = true;
                }
                else
                {
                    this.BtnClearMedia.Enabled = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes every checked row from the current table, then rebinds the grid.
        /// </summary>
        private void BtnDeleteMedia_Click(object sender, EventArgs e)
        {
            if (mCurrentClipDataTable == null || mCurrentSplitAreaControl == null) return;
            this.BtnDeleteMedia.Enabled = false;
            this.BtnClearMedia.Enabled = false;
            // The loop runs backwards so RemoveAt never shifts a row not yet visited. With three
            // rows where 0 and 2 are checked, i=2 is removed, i=1 kept and i=0 removed, leaving
            // one row.
            for (int i = this.mCurrentClipDataTable.Rows.Count - 1; i >= 0; i--)
            {
                // ToString on the bool cell gives "True" or "False", which bool.Parse reads back.
                if (bool.Parse(this.mCurrentClipDataTable.Rows[i]["select_item"].ToString()))
                {
                    this.mCurrentClipDataTable.Rows.RemoveAt(i);
                }
            }

            if (this.mCurrentClipDataTable.Rows.Count > 0)
            {
                this.BtnClearMedia.Enabled = true;
            }

            if (this.mCurrentClipDataTable.Rows.Count > 0) 
            {
                this.BtnClearMedia.Enabled = true;
            }
            this.LoadCurrentClipMediaData();
        }

        /// <summary>
        /// Empties the current table in place; the table stays in mClipsDataTableList.
        /// deleteControl calls it to clear a table before dropping it.
        /// </summary>
        private void BtnClearMedia_Click(object sender, EventArgs e)
        {
            if (this.mCurrentClipDataTable == null || this.mCurrentSplitAreaControl == null) return;
            this.BtnDeleteMedia.Enabled = false;
            this.BtnClearMedia.Enabled = false;
            this.mCurrentClipDataTable.Rows.Clear();
            this.LoadCurrentClipMediaData();
        }



        /// <summary>
        /// Each add button makes an empty area of one media type. addControl registers it, and
        /// RefreshButtonState then disables the video, music or caption button once such an area
        /// exists.
        /// </summary>
        private void BtnAddImage_Click(object sender, EventArgs e)
        {
            SplitAreaControl control = new SplitAreaControl();
            control.ControlMediaType = MediaType.P;
            this.addControl(control, true);
        }
        private void BtnAddVideo_Click(object sender, EventArgs e)
        {
            SplitAreaControl control = new SplitAreaControl();
            control.ControlMediaType = MediaType.V;
            this.addControl(control, true);
        }

        private void BtnAddCaption_Click(object sender, EventArgs e)
        {
            SplitAreaControl control = new SplitAreaControl();
            control.ControlMediaType = MediaType.C;
            this.addControl(control, true);
        }
        private void BtnAddBgMusic_Click(object sender, EventArgs e)
        {
            SplitAreaControl control = new SplitAreaControl();
            control.ControlMediaType = MediaType.M;
            this.addControl(control, true);
        }

        /// <summary>
        /// Handles an area's Closed event: it drops the area's media and clip table, removes it
        /// from the panel and forgets it if it was current. The buttons are then refreshed so a
        /// closed video, music or caption area can be added again.
        /// </summary>
        private void MySplitAreaControlClosed(object sender) 
        {
            if (sender is SplitAreaControl) 
            {
                SplitAreaControl control = sender as SplitAreaControl;
                this.deleteControl(control);
                this.PnlContent.Controls.Remove(control);
                if (this.mCurrentSplitAreaControl == control) this.mCurrentSplitAreaControl = null;
                this.RefreshButtonState();
            }
        }

        /// <summary>
        /// Subscribes the form to the area's events and, for a new area, creates its MediaModel and
        /// adds the area on top of the panel. With firstAddControl false no media is created, so
        /// the area must already carry a MediaId.
        /// </summary>
        private void addControl(SplitAreaControl splitControl, bool firstAddControl)
        {
            splitControl.OpenFile += new OperateHandler(MyOpenFile);
            splitControl.FullScreen += new OperateHandler(MyFullScreen);
            splitControl.Closed += new CloseHandler(MySplitAreaControlClosed);
            splitControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyMouseDown);
            splitControl.MouseLeave += new EventHandler(this.MyMouseLeave);
            splitControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyMouseMove);
            splitControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyMouseUp);
            if (firstAddControl)
            {
                // With no program selected the method returns here, after the event handlers are
                // attached but before the area is added to the panel.
                ProgramModel programModel = (ProgramModel)this.CBProgram.SelectedItem;
                if (programModel == null) return;
                MediaModel mediaModel = new MediaModel();
                mediaModel.ProgramId = programModel.Id;
                int maxMediaId = this.GetMaxMediaId();
                // The Id is ProgramId joined by '_' to the next number from GetMaxMediaId. For
                // example, ProgramId "x_1" and number 3 give "x_1_3".
                mediaModel.Id = mediaModel.ProgramId + "_" + maxMediaId;
                mediaModel.Type = splitControl.ControlMediaType;
                mediaModel.X = getWidth(splitControl.Location.X);
                mediaModel.Y = getHeight(splitControl.Location.Y);
                mediaModel.Width = getWidth(splitControl.Width);
                mediaModel.Height = getHeight(splitControl.Height);
                Common.RefreshProgramType(programModel, mediaModel, false);
                this.mMediaList.Add(mediaModel);
                splitControl.MediaId = mediaModel.Id;
                // The width is halved after the media's Width was recorded, so the stored width
                // keeps the area's original width.
                if (MaxHeight > MaxWidth)
                {
                    splitControl.Width = splitControl.Width / 2;
                }
            }
            this.PnlContent.Controls.Add(splitControl);
            splitControl.Focus();
            // Child index 0 is the front of the WinForms z-order, so a new area appears above
            // existing ones.
            this.PnlContent.Controls.SetChildIndex(splitControl, 0);

            
            this.RefreshButtonState();
        }

        /// <summary>
        /// Returns one more than the largest number found in any media Id. Only Ids that split on
        /// '_' into three or more parts count, and their third part is parsed, so "a_b_7" gives 7
        /// and the method returns 8. An empty list, or Ids with no parsable third part, give 1.
        /// </summary>
        private int GetMaxMediaId() 
        {
            int result = 0;
            foreach (MediaModel model in this.mMediaList)
            {
                if (model.Id.Length > 0) 
                {
                    string[] temp = model.Id.Split('_');
                    if (temp != null && temp.Length > 2)
                    {
                        try {
                            if (int.Parse(temp[2]) > result)
                            {
                                result = int.Parse(temp[2]);
                            }
                        }
                        catch (Exception)
                        { 
                        
                        }
                        
                    }
                }
            }
            return result + 1;
        }

        /// <summary>
        /// Removes the area's media from mMediaList and its clip table from mClipsDataTableList. An
        /// area whose MediaId matches no media changes nothing.
        /// </summary>
        private void deleteControl(SplitAreaControl splitControl) 
        {
           
            MediaModel mediaModel = null;
            for (int i = 0; i < this.mMediaList.Count; i++)
            {
                if (splitControl != null && splitControl.MediaId.Equals(this.mMediaList[i].Id))
                {
                    mediaModel = this.mMediaList[i];
                    break;
                }
            }
            if (mediaModel != null)
            {
                for (int i = 0; i < this.mClipsDataTableList.Count; i++)
                {
                    if (this.mClipsDataTableList[i].TableName.Equals(mediaModel.Id))
                    {
                        this.mCurrentClipDataTable = this.mClipsDataTableList[i];
                        // BtnClearMedia_Click clears the rows only while mCurrentSplitAreaControl
                        // is set. The table is removed from the list either way, and the grid is
                        // rebound to null.
                        this.BtnClearMedia_Click(null, null);
                        this.mClipsDataTableList.RemoveAt(i);
                        this.mCurrentClipDataTable = null;
                        this.LoadCurrentClipMediaData();
                        break;
                    }
                }
                // Common.RefreshProgramType gets true here and false in addControl, around removal
                // and addition of the media. It is skipped when no program is selected.
                ProgramModel programModel = (ProgramModel)this.CBProgram.SelectedItem;
                if (programModel == null)
                {
                    this.mMediaList.Remove(mediaModel);
                }
                else
                {
                    Common.RefreshProgramType(programModel, mediaModel, true);
                    this.mMediaList.Remove(mediaModel);
                }
               
            } 
        }

        /// <summary>
        /// Re-enables the four add buttons, then disables video, music or caption if an area of
        /// that type is on the panel, so the panel holds at most one of each from these buttons.
        /// Music and caption areas are also moved to the front. Image areas have no limit.
        /// </summary>
        private void RefreshButtonState() 
        {
            this.BtnAddImage.Enabled = true;
            this.BtnAddVideo.Enabled = true;
            this.BtnAddBgMusic.Enabled = true;
            this.BtnAddCaption.Enabled = true;
            foreach(Control control in this.PnlContent.Controls)
            {
                SplitAreaControl splitControl = control as SplitAreaControl;
                if (splitControl == null) 
                {
                    continue;
                }
                if (splitControl.ControlMediaType == MediaType.V)
                {
                    this.BtnAddVideo.Enabled = false;
                }
                else if (splitControl.ControlMediaType == MediaType.M)
                {
                    this.BtnAddBgMusic.Enabled = false;
                    this.PnlContent.Controls.SetChildIndex(splitControl, 0);
                }
                else if (splitControl.ControlMediaType == MediaType.C)
                {
                    this.BtnAddCaption.Enabled = false;
                    this.PnlContent.Controls.SetChildIndex(splitControl, 0);
                }
            }

        }

        /// <summary>
        /// Attaches mouse-down, leave and move handlers to every child of PnlContent. Each call
        /// adds another subscription to each control.
        /// </summary>
        private void initProperty() 
        {
            for (int i = 0; i < this.PnlContent.Controls.Count; i++)
            {
                this.PnlContent.Controls[i].MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyMouseDown);
                this.PnlContent.Controls[i].MouseLeave += new EventHandler(this.MyMouseLeave);
                this.PnlContent.Controls[i].MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyMouseMove);
            }
        }
    }
}
