namespace SplitScreenTool
{
    partial class MainForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpFile = new System.Windows.Forms.GroupBox();
            this.BtnNewList = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPreView = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGiveup = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSetup = new DevExpress.XtraEditors.SimpleButton();
            this.BtnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.GPSlipArea = new System.Windows.Forms.GroupBox();
            this.BtnAddImage = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAddVideo = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAddCaption = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAddBgMusic = new DevExpress.XtraEditors.SimpleButton();
            this.lblAreaX = new System.Windows.Forms.Label();
            this.TAreaX = new DevExpress.XtraEditors.TextEdit();
            this.lblAreaY = new System.Windows.Forms.Label();
            this.TAreaY = new DevExpress.XtraEditors.TextEdit();
            this.lblAreaWidth = new System.Windows.Forms.Label();
            this.TAreaWidth = new DevExpress.XtraEditors.TextEdit();
            this.lblAreaHeight = new System.Windows.Forms.Label();
            this.TAreaHeight = new DevExpress.XtraEditors.TextEdit();
            this.lblScreen = new System.Windows.Forms.Label();
            this.TWidth = new DevExpress.XtraEditors.TextEdit();
            this.lblBy = new System.Windows.Forms.Label();
            this.THeight = new DevExpress.XtraEditors.TextEdit();
            this.BtnRevertXY = new DevExpress.XtraEditors.SimpleButton();
            this.PnlContent = new System.Windows.Forms.Panel();
            this.GPMedia = new System.Windows.Forms.GroupBox();
            this.BtnAddMedia = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDeleteMedia = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClearMedia = new DevExpress.XtraEditors.SimpleButton();
            this.GVControl = new DevExpress.XtraGrid.GridControl();
            this.GVMediaFileList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GPList = new System.Windows.Forms.GroupBox();
            this.lblList = new System.Windows.Forms.Label();
            this.CBList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnAddList = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRemoveList = new DevExpress.XtraEditors.SimpleButton();
            this.lblPlayModel = new System.Windows.Forms.Label();
            this.ComPlayModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblModelValue = new System.Windows.Forms.Label();
            this.PnlModelValue = new System.Windows.Forms.Panel();
            this.DtpModelValue = new System.Windows.Forms.DateTimePicker();
            this.CklModelValue = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblStart = new System.Windows.Forms.Label();
            this.TimerStart = new DevExpress.XtraEditors.TimeEdit();
            this.lblEnd = new System.Windows.Forms.Label();
            this.TimerEnd = new DevExpress.XtraEditors.TimeEdit();
            this.GPProgram = new System.Windows.Forms.GroupBox();
            this.lblProgram = new System.Windows.Forms.Label();
            this.CBProgram = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnAddProgram = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRemoveProgram = new DevExpress.XtraEditors.SimpleButton();
            this.lblBackground = new System.Windows.Forms.Label();
            this.TxtProgramBackground = new DevExpress.XtraEditors.TextEdit();
            this.BtnOpenProgramBg = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDeleteProgramBg = new DevExpress.XtraEditors.SimpleButton();
            this.LblMsg = new System.Windows.Forms.Label();
            this.PNMessage = new System.Windows.Forms.Panel();
            this.LBCopyMessage = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.errorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.grpFile.SuspendLayout();
            this.GPSlipArea.SuspendLayout();
            this.GPMedia.SuspendLayout();
            this.GPList.SuspendLayout();
            this.PnlModelValue.SuspendLayout();
            this.GPProgram.SuspendLayout();
            this.PNMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFile
            // 
            this.grpFile.Controls.Add(this.BtnNewList);
            this.grpFile.Controls.Add(this.BtnOpen);
            this.grpFile.Controls.Add(this.BtnSave);
            this.grpFile.Controls.Add(this.BtnPreView);
            this.grpFile.Controls.Add(this.BtnGiveup);
            this.grpFile.Controls.Add(this.BtnSetup);
            this.grpFile.Controls.Add(this.BtnHelp);
            this.grpFile.Location = new System.Drawing.Point(6, 4);
            this.grpFile.Name = "grpFile";
            this.grpFile.Size = new System.Drawing.Size(1188, 52);
            this.grpFile.TabIndex = 0;
            this.grpFile.TabStop = false;
            this.grpFile.Text = "File";
            // 
            // BtnNewList
            // 
            this.BtnNewList.Location = new System.Drawing.Point(10, 17);
            this.BtnNewList.Name = "BtnNewList";
            this.BtnNewList.Size = new System.Drawing.Size(88, 27);
            this.BtnNewList.TabIndex = 0;
            this.BtnNewList.Text = "New";
            this.BtnNewList.Click += new System.EventHandler(this.BtnNewList_Click);
            // 
            // BtnOpen
            // 
            this.BtnOpen.Location = new System.Drawing.Point(104, 17);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(88, 27);
            this.BtnOpen.TabIndex = 1;
            this.BtnOpen.Text = "Open";
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(198, 17);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(88, 27);
            this.BtnSave.TabIndex = 2;
            this.BtnSave.Text = "Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnPreView
            // 
            this.BtnPreView.Location = new System.Drawing.Point(292, 17);
            this.BtnPreView.Name = "BtnPreView";
            this.BtnPreView.Size = new System.Drawing.Size(88, 27);
            this.BtnPreView.TabIndex = 3;
            this.BtnPreView.Text = "Preview";
            this.BtnPreView.Click += new System.EventHandler(this.BtnPreView_Click);
            // 
            // BtnGiveup
            // 
            this.BtnGiveup.Location = new System.Drawing.Point(386, 17);
            this.BtnGiveup.Name = "BtnGiveup";
            this.BtnGiveup.Size = new System.Drawing.Size(88, 27);
            this.BtnGiveup.TabIndex = 4;
            this.BtnGiveup.Text = "Give up";
            this.BtnGiveup.Click += new System.EventHandler(this.BtnGiveup_Click);
            // 
            // BtnSetup
            // 
            this.BtnSetup.Location = new System.Drawing.Point(480, 17);
            this.BtnSetup.Name = "BtnSetup";
            this.BtnSetup.Size = new System.Drawing.Size(88, 27);
            this.BtnSetup.TabIndex = 5;
            this.BtnSetup.Text = "Setup";
            this.BtnSetup.Click += new System.EventHandler(this.BtnSetup_Click);
            // 
            // BtnHelp
            // 
            this.BtnHelp.Location = new System.Drawing.Point(574, 17);
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Size = new System.Drawing.Size(88, 27);
            this.BtnHelp.TabIndex = 6;
            this.BtnHelp.Text = "Help";
            this.BtnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // GPSlipArea
            // 
            this.GPSlipArea.Controls.Add(this.BtnAddImage);
            this.GPSlipArea.Controls.Add(this.BtnAddVideo);
            this.GPSlipArea.Controls.Add(this.BtnAddCaption);
            this.GPSlipArea.Controls.Add(this.BtnAddBgMusic);
            this.GPSlipArea.Controls.Add(this.lblAreaX);
            this.GPSlipArea.Controls.Add(this.TAreaX);
            this.GPSlipArea.Controls.Add(this.lblAreaY);
            this.GPSlipArea.Controls.Add(this.TAreaY);
            this.GPSlipArea.Controls.Add(this.lblAreaWidth);
            this.GPSlipArea.Controls.Add(this.TAreaWidth);
            this.GPSlipArea.Controls.Add(this.lblAreaHeight);
            this.GPSlipArea.Controls.Add(this.TAreaHeight);
            this.GPSlipArea.Controls.Add(this.lblScreen);
            this.GPSlipArea.Controls.Add(this.TWidth);
            this.GPSlipArea.Controls.Add(this.lblBy);
            this.GPSlipArea.Controls.Add(this.THeight);
            this.GPSlipArea.Controls.Add(this.BtnRevertXY);
            this.GPSlipArea.Controls.Add(this.PnlContent);
            this.GPSlipArea.Location = new System.Drawing.Point(6, 60);
            this.GPSlipArea.Name = "GPSlipArea";
            this.GPSlipArea.Size = new System.Drawing.Size(850, 560);
            this.GPSlipArea.TabIndex = 1;
            this.GPSlipArea.TabStop = false;
            this.GPSlipArea.Text = "Edit area";
            // 
            // BtnAddImage
            // 
            this.BtnAddImage.Location = new System.Drawing.Point(10, 20);
            this.BtnAddImage.Name = "BtnAddImage";
            this.BtnAddImage.Size = new System.Drawing.Size(80, 27);
            this.BtnAddImage.TabIndex = 0;
            this.BtnAddImage.Text = "Picture";
            this.BtnAddImage.Click += new System.EventHandler(this.BtnAddImage_Click);
            // 
            // BtnAddVideo
            // 
            this.BtnAddVideo.Location = new System.Drawing.Point(94, 20);
            this.BtnAddVideo.Name = "BtnAddVideo";
            this.BtnAddVideo.Size = new System.Drawing.Size(80, 27);
            this.BtnAddVideo.TabIndex = 1;
            this.BtnAddVideo.Text = "Video";
            this.BtnAddVideo.Click += new System.EventHandler(this.BtnAddVideo_Click);
            // 
            // BtnAddCaption
            // 
            this.BtnAddCaption.Location = new System.Drawing.Point(178, 20);
            this.BtnAddCaption.Name = "BtnAddCaption";
            this.BtnAddCaption.Size = new System.Drawing.Size(80, 27);
            this.BtnAddCaption.TabIndex = 2;
            this.BtnAddCaption.Text = "Caption";
            this.BtnAddCaption.Click += new System.EventHandler(this.BtnAddCaption_Click);
            // 
            // BtnAddBgMusic
            // 
            this.BtnAddBgMusic.Location = new System.Drawing.Point(262, 20);
            this.BtnAddBgMusic.Name = "BtnAddBgMusic";
            this.BtnAddBgMusic.Size = new System.Drawing.Size(80, 27);
            this.BtnAddBgMusic.TabIndex = 3;
            this.BtnAddBgMusic.Text = "Music";
            this.BtnAddBgMusic.Click += new System.EventHandler(this.BtnAddBgMusic_Click);
            // 
            // lblAreaX
            // 
            this.lblAreaX.AutoSize = true;
            this.lblAreaX.Location = new System.Drawing.Point(360, 26);
            this.lblAreaX.Name = "lblAreaX";
            this.lblAreaX.Text = "X";
            // 
            // TAreaX
            // 
            this.TAreaX.Location = new System.Drawing.Point(378, 22);
            this.TAreaX.Name = "TAreaX";
            this.TAreaX.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TAreaX.Size = new System.Drawing.Size(64, 22);
            this.TAreaX.TabIndex = 4;
            this.TAreaX.EditValueChanged += new System.EventHandler(this.TAreaX_EditValueChanged);
            // 
            // lblAreaY
            // 
            this.lblAreaY.AutoSize = true;
            this.lblAreaY.Location = new System.Drawing.Point(452, 26);
            this.lblAreaY.Name = "lblAreaY";
            this.lblAreaY.Text = "Y";
            // 
            // TAreaY
            // 
            this.TAreaY.Location = new System.Drawing.Point(470, 22);
            this.TAreaY.Name = "TAreaY";
            this.TAreaY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TAreaY.Size = new System.Drawing.Size(64, 22);
            this.TAreaY.TabIndex = 5;
            this.TAreaY.EditValueChanged += new System.EventHandler(this.TAreaY_EditValueChanged);
            // 
            // lblAreaWidth
            // 
            this.lblAreaWidth.AutoSize = true;
            this.lblAreaWidth.Location = new System.Drawing.Point(544, 26);
            this.lblAreaWidth.Name = "lblAreaWidth";
            this.lblAreaWidth.Text = "Width";
            // 
            // TAreaWidth
            // 
            this.TAreaWidth.Location = new System.Drawing.Point(592, 22);
            this.TAreaWidth.Name = "TAreaWidth";
            this.TAreaWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TAreaWidth.Size = new System.Drawing.Size(64, 22);
            this.TAreaWidth.TabIndex = 6;
            this.TAreaWidth.EditValueChanged += new System.EventHandler(this.TAreaWidth_EditValueChanged);
            // 
            // lblAreaHeight
            // 
            this.lblAreaHeight.AutoSize = true;
            this.lblAreaHeight.Location = new System.Drawing.Point(666, 26);
            this.lblAreaHeight.Name = "lblAreaHeight";
            this.lblAreaHeight.Text = "Height";
            // 
            // TAreaHeight
            // 
            this.TAreaHeight.Location = new System.Drawing.Point(718, 22);
            this.TAreaHeight.Name = "TAreaHeight";
            this.TAreaHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TAreaHeight.Size = new System.Drawing.Size(64, 22);
            this.TAreaHeight.TabIndex = 7;
            this.TAreaHeight.EditValueChanged += new System.EventHandler(this.TAreaHeight_EditValueChanged);
            // 
            // lblScreen
            // 
            this.lblScreen.AutoSize = true;
            this.lblScreen.Location = new System.Drawing.Point(10, 58);
            this.lblScreen.Name = "lblScreen";
            this.lblScreen.Text = "Screen";
            // 
            // TWidth
            // 
            this.TWidth.Location = new System.Drawing.Point(64, 54);
            this.TWidth.Name = "TWidth";
            this.TWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TWidth.Size = new System.Drawing.Size(64, 22);
            this.TWidth.TabIndex = 8;
            this.TWidth.EditValueChanged += new System.EventHandler(this.TWidth_EditValueChanged);
            // 
            // lblBy
            // 
            this.lblBy.AutoSize = true;
            this.lblBy.Location = new System.Drawing.Point(132, 58);
            this.lblBy.Name = "lblBy";
            this.lblBy.Text = "x";
            // 
            // THeight
            // 
            this.THeight.Location = new System.Drawing.Point(146, 54);
            this.THeight.Name = "THeight";
            this.THeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.THeight.Size = new System.Drawing.Size(64, 22);
            this.THeight.TabIndex = 9;
            this.THeight.EditValueChanged += new System.EventHandler(this.THeight_EditValueChanged);
            // 
            // BtnRevertXY
            // 
            this.BtnRevertXY.Location = new System.Drawing.Point(216, 52);
            this.BtnRevertXY.Name = "BtnRevertXY";
            this.BtnRevertXY.Size = new System.Drawing.Size(80, 27);
            this.BtnRevertXY.TabIndex = 10;
            this.BtnRevertXY.Text = "Swap";
            this.BtnRevertXY.Click += new System.EventHandler(this.BtnRevertXY_Click);
            // 
            // PnlContent
            // 
            this.PnlContent.AllowDrop = true;
            this.PnlContent.BackColor = System.Drawing.Color.DimGray;
            this.PnlContent.Location = new System.Drawing.Point(24, 90);
            this.PnlContent.Name = "PnlContent";
            this.PnlContent.Size = new System.Drawing.Size(802, 451);
            this.PnlContent.TabIndex = 11;
            this.PnlContent.DragOver += new System.Windows.Forms.DragEventHandler(this.MyDragOver);
            // 
            // GPMedia
            // 
            this.GPMedia.Controls.Add(this.BtnAddMedia);
            this.GPMedia.Controls.Add(this.BtnDeleteMedia);
            this.GPMedia.Controls.Add(this.BtnClearMedia);
            this.GPMedia.Controls.Add(this.GVControl);
            this.GPMedia.Location = new System.Drawing.Point(6, 624);
            this.GPMedia.Name = "GPMedia";
            this.GPMedia.Size = new System.Drawing.Size(850, 176);
            this.GPMedia.TabIndex = 2;
            this.GPMedia.TabStop = false;
            this.GPMedia.Text = "Media";
            // 
            // BtnAddMedia
            // 
            this.BtnAddMedia.Location = new System.Drawing.Point(10, 22);
            this.BtnAddMedia.Name = "BtnAddMedia";
            this.BtnAddMedia.Size = new System.Drawing.Size(80, 27);
            this.BtnAddMedia.TabIndex = 0;
            this.BtnAddMedia.Text = "Add";
            this.BtnAddMedia.Click += new System.EventHandler(this.BtnAddMedia_Click);
            // 
            // BtnDeleteMedia
            // 
            this.BtnDeleteMedia.Enabled = false;
            this.BtnDeleteMedia.Location = new System.Drawing.Point(10, 54);
            this.BtnDeleteMedia.Name = "BtnDeleteMedia";
            this.BtnDeleteMedia.Size = new System.Drawing.Size(80, 27);
            this.BtnDeleteMedia.TabIndex = 1;
            this.BtnDeleteMedia.Text = "Delete";
            this.BtnDeleteMedia.Click += new System.EventHandler(this.BtnDeleteMedia_Click);
            // 
            // BtnClearMedia
            // 
            this.BtnClearMedia.Location = new System.Drawing.Point(10, 86);
            this.BtnClearMedia.Name = "BtnClearMedia";
            this.BtnClearMedia.Size = new System.Drawing.Size(80, 27);
            this.BtnClearMedia.TabIndex = 2;
            this.BtnClearMedia.Text = "Clear";
            this.BtnClearMedia.Click += new System.EventHandler(this.BtnClearMedia_Click);
            // 
            // GVControl
            // 
            this.GVControl.Location = new System.Drawing.Point(98, 18);
            this.GVControl.MainView = this.GVMediaFileList;
            this.GVControl.Name = "GVControl";
            this.GVControl.Size = new System.Drawing.Size(744, 150);
            this.GVControl.TabIndex = 3;
            this.GVControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.GVControl_DragDrop);
            this.GVControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.GVControl_DragEnter);
            this.GVControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GVControl_MouseDown);
            this.GVControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GVControl_MouseMove);
            this.GVControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GVControl_MouseUp);
            // 
            // GVMediaFileList
            // 
            this.GVMediaFileList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GVMediaFileList_CustomDrawRowIndicator);
            // 
            // GPList
            // 
            this.GPList.Controls.Add(this.lblList);
            this.GPList.Controls.Add(this.CBList);
            this.GPList.Controls.Add(this.BtnAddList);
            this.GPList.Controls.Add(this.BtnRemoveList);
            this.GPList.Controls.Add(this.lblPlayModel);
            this.GPList.Controls.Add(this.ComPlayModel);
            this.GPList.Controls.Add(this.lblModelValue);
            this.GPList.Controls.Add(this.PnlModelValue);
            this.GPList.Controls.Add(this.lblStart);
            this.GPList.Controls.Add(this.TimerStart);
            this.GPList.Controls.Add(this.lblEnd);
            this.GPList.Controls.Add(this.TimerEnd);
            this.GPList.Location = new System.Drawing.Point(862, 60);
            this.GPList.Name = "GPList";
            this.GPList.Size = new System.Drawing.Size(332, 196);
            this.GPList.TabIndex = 3;
            this.GPList.TabStop = false;
            this.GPList.Text = "List";
            // 
            // lblList
            // 
            this.lblList.AutoSize = true;
            this.lblList.Location = new System.Drawing.Point(10, 26);
            this.lblList.Name = "lblList";
            this.lblList.Text = "List";
            // 
            // CBList
            // 
            this.CBList.Location = new System.Drawing.Point(70, 22);
            this.CBList.Name = "CBList";
            this.CBList.Size = new System.Drawing.Size(120, 22);
            this.CBList.TabIndex = 0;
            this.CBList.SelectedIndexChanged += new System.EventHandler(this.CBList_SelectedIndexChanged);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Location = new System.Drawing.Point(194, 21);
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Size = new System.Drawing.Size(60, 25);
            this.BtnAddList.TabIndex = 1;
            this.BtnAddList.Text = "Add";
            this.BtnAddList.Click += new System.EventHandler(this.BtnAddList_Click);
            // 
            // BtnRemoveList
            // 
            this.BtnRemoveList.Location = new System.Drawing.Point(258, 21);
            this.BtnRemoveList.Name = "BtnRemoveList";
            this.BtnRemoveList.Size = new System.Drawing.Size(66, 25);
            this.BtnRemoveList.TabIndex = 2;
            this.BtnRemoveList.Text = "Remove";
            this.BtnRemoveList.Click += new System.EventHandler(this.BtnRemoveList_Click);
            // 
            // lblPlayModel
            // 
            this.lblPlayModel.AutoSize = true;
            this.lblPlayModel.Location = new System.Drawing.Point(10, 58);
            this.lblPlayModel.Name = "lblPlayModel";
            this.lblPlayModel.Text = "Play";
            // 
            // ComPlayModel
            // 
            this.ComPlayModel.Location = new System.Drawing.Point(70, 54);
            this.ComPlayModel.Name = "ComPlayModel";
            this.ComPlayModel.Properties.Items.AddRange(new object[] {
            "Every day",
            "Date",
            "Week",
            "Month"});
            this.ComPlayModel.SelectedIndex = 0;
            this.ComPlayModel.Size = new System.Drawing.Size(120, 22);
            this.ComPlayModel.TabIndex = 3;
            this.ComPlayModel.SelectedIndexChanged += new System.EventHandler(this.ComPlayModel_SelectedIndexChanged);
            // 
            // lblModelValue
            // 
            this.lblModelValue.AutoSize = true;
            this.lblModelValue.Location = new System.Drawing.Point(10, 90);
            this.lblModelValue.Name = "lblModelValue";
            this.lblModelValue.Text = "Days";
            // 
            // PnlModelValue
            // 
            this.PnlModelValue.Controls.Add(this.DtpModelValue);
            this.PnlModelValue.Controls.Add(this.CklModelValue);
            this.PnlModelValue.Location = new System.Drawing.Point(70, 86);
            this.PnlModelValue.Name = "PnlModelValue";
            this.PnlModelValue.Size = new System.Drawing.Size(254, 26);
            this.PnlModelValue.TabIndex = 4;
            // 
            // DtpModelValue
            // 
            this.DtpModelValue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtpModelValue.Location = new System.Drawing.Point(0, 0);
            this.DtpModelValue.Name = "DtpModelValue";
            this.DtpModelValue.Size = new System.Drawing.Size(254, 22);
            this.DtpModelValue.TabIndex = 0;
            this.DtpModelValue.Visible = false;
            this.DtpModelValue.ValueChanged += new System.EventHandler(this.DtpModelValue_ValueChanged);
            // 
            // CklModelValue
            // 
            this.CklModelValue.Location = new System.Drawing.Point(0, 0);
            this.CklModelValue.Name = "CklModelValue";
            this.CklModelValue.Size = new System.Drawing.Size(254, 22);
            this.CklModelValue.TabIndex = 1;
            this.CklModelValue.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.CklModelValue_Closed);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(10, 124);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "Start";
            // 
            // TimerStart
            // 
            this.TimerStart.Location = new System.Drawing.Point(70, 120);
            this.TimerStart.Name = "TimerStart";
            this.TimerStart.Size = new System.Drawing.Size(100, 22);
            this.TimerStart.TabIndex = 5;
            this.TimerStart.EditValueChanged += new System.EventHandler(this.TimerStart_EditValueChanged);
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(10, 156);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Text = "End";
            // 
            // TimerEnd
            // 
            this.TimerEnd.Location = new System.Drawing.Point(70, 152);
            this.TimerEnd.Name = "TimerEnd";
            this.TimerEnd.Size = new System.Drawing.Size(100, 22);
            this.TimerEnd.TabIndex = 6;
            this.TimerEnd.EditValueChanged += new System.EventHandler(this.TimerEnd_EditValueChanged);
            // 
            // GPProgram
            // 
            this.GPProgram.Controls.Add(this.lblProgram);
            this.GPProgram.Controls.Add(this.CBProgram);
            this.GPProgram.Controls.Add(this.BtnAddProgram);
            this.GPProgram.Controls.Add(this.BtnRemoveProgram);
            this.GPProgram.Controls.Add(this.lblBackground);
            this.GPProgram.Controls.Add(this.TxtProgramBackground);
            this.GPProgram.Controls.Add(this.BtnOpenProgramBg);
            this.GPProgram.Controls.Add(this.BtnDeleteProgramBg);
            this.GPProgram.Location = new System.Drawing.Point(862, 262);
            this.GPProgram.Name = "GPProgram";
            this.GPProgram.Size = new System.Drawing.Size(332, 100);
            this.GPProgram.TabIndex = 4;
            this.GPProgram.TabStop = false;
            this.GPProgram.Text = "Scene";
            // 
            // lblProgram
            // 
            this.lblProgram.AutoSize = true;
            this.lblProgram.Location = new System.Drawing.Point(10, 26);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Text = "Scene";
            // 
            // CBProgram
            // 
            this.CBProgram.Location = new System.Drawing.Point(70, 22);
            this.CBProgram.Name = "CBProgram";
            this.CBProgram.Size = new System.Drawing.Size(120, 22);
            this.CBProgram.TabIndex = 0;
            this.CBProgram.SelectedIndexChanged += new System.EventHandler(this.CBProgram_SelectedIndexChanged);
            // 
            // BtnAddProgram
            // 
            this.BtnAddProgram.Location = new System.Drawing.Point(194, 21);
            this.BtnAddProgram.Name = "BtnAddProgram";
            this.BtnAddProgram.Size = new System.Drawing.Size(60, 25);
            this.BtnAddProgram.TabIndex = 1;
            this.BtnAddProgram.Text = "Add";
            this.BtnAddProgram.Click += new System.EventHandler(this.BtnAddProgram_Click);
            // 
            // BtnRemoveProgram
            // 
            this.BtnRemoveProgram.Location = new System.Drawing.Point(258, 21);
            this.BtnRemoveProgram.Name = "BtnRemoveProgram";
            this.BtnRemoveProgram.Size = new System.Drawing.Size(66, 25);
            this.BtnRemoveProgram.TabIndex = 2;
            this.BtnRemoveProgram.Text = "Remove";
            this.BtnRemoveProgram.Click += new System.EventHandler(this.BtnRemoveProgram_Click);
            // 
            // lblBackground
            // 
            this.lblBackground.AutoSize = true;
            this.lblBackground.Location = new System.Drawing.Point(10, 62);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Text = "Image";
            // 
            // TxtProgramBackground
            // 
            this.TxtProgramBackground.Location = new System.Drawing.Point(70, 58);
            this.TxtProgramBackground.Name = "TxtProgramBackground";
            this.TxtProgramBackground.Properties.ReadOnly = true;
            this.TxtProgramBackground.Size = new System.Drawing.Size(120, 22);
            this.TxtProgramBackground.TabIndex = 3;
            this.TxtProgramBackground.EditValueChanged += new System.EventHandler(this.TxtProgramBackground_EditValueChanged);
            // 
            // BtnOpenProgramBg
            // 
            this.BtnOpenProgramBg.Location = new System.Drawing.Point(194, 57);
            this.BtnOpenProgramBg.Name = "BtnOpenProgramBg";
            this.BtnOpenProgramBg.Size = new System.Drawing.Size(60, 25);
            this.BtnOpenProgramBg.TabIndex = 4;
            this.BtnOpenProgramBg.Text = "Open";
            this.BtnOpenProgramBg.Click += new System.EventHandler(this.BtnOpenProgramBg_Click);
            // 
            // BtnDeleteProgramBg
            // 
            this.BtnDeleteProgramBg.Location = new System.Drawing.Point(258, 57);
            this.BtnDeleteProgramBg.Name = "BtnDeleteProgramBg";
            this.BtnDeleteProgramBg.Size = new System.Drawing.Size(66, 25);
            this.BtnDeleteProgramBg.TabIndex = 5;
            this.BtnDeleteProgramBg.Text = "Delete";
            this.BtnDeleteProgramBg.Click += new System.EventHandler(this.BtnDeleteProgramBg_Click);
            // 
            // LblMsg
            // 
            this.LblMsg.AutoSize = true;
            this.LblMsg.Location = new System.Drawing.Point(8, 806);
            this.LblMsg.Name = "LblMsg";
            // 
            // PNMessage
            // 
            this.PNMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PNMessage.Controls.Add(this.LBCopyMessage);
            this.PNMessage.Controls.Add(this.progressBar1);
            this.PNMessage.Location = new System.Drawing.Point(350, 330);
            this.PNMessage.Name = "PNMessage";
            this.PNMessage.Size = new System.Drawing.Size(500, 70);
            this.PNMessage.TabIndex = 5;
            // 
            // LBCopyMessage
            // 
            this.LBCopyMessage.AutoSize = true;
            this.LBCopyMessage.Location = new System.Drawing.Point(10, 8);
            this.LBCopyMessage.Name = "LBCopyMessage";
            this.LBCopyMessage.Text = "0%";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 32);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(478, 24);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 830);
            this.Controls.Add(this.PNMessage);
            this.Controls.Add(this.grpFile);
            this.Controls.Add(this.GPSlipArea);
            this.Controls.Add(this.GPMedia);
            this.Controls.Add(this.GPList);
            this.Controls.Add(this.GPProgram);
            this.Controls.Add(this.LblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Split Screen Tool";
            this.grpFile.ResumeLayout(false);
            this.GPSlipArea.ResumeLayout(false);
            this.GPSlipArea.PerformLayout();
            this.GPMedia.ResumeLayout(false);
            this.GPList.ResumeLayout(false);
            this.GPList.PerformLayout();
            this.PnlModelValue.ResumeLayout(false);
            this.GPProgram.ResumeLayout(false);
            this.GPProgram.PerformLayout();
            this.PNMessage.ResumeLayout(false);
            this.PNMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFile;
        private DevExpress.XtraEditors.SimpleButton BtnNewList;
        private DevExpress.XtraEditors.SimpleButton BtnOpen;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnPreView;
        private DevExpress.XtraEditors.SimpleButton BtnGiveup;
        private DevExpress.XtraEditors.SimpleButton BtnSetup;
        private DevExpress.XtraEditors.SimpleButton BtnHelp;
        private System.Windows.Forms.GroupBox GPSlipArea;
        private DevExpress.XtraEditors.SimpleButton BtnAddImage;
        private DevExpress.XtraEditors.SimpleButton BtnAddVideo;
        private DevExpress.XtraEditors.SimpleButton BtnAddCaption;
        private DevExpress.XtraEditors.SimpleButton BtnAddBgMusic;
        private System.Windows.Forms.Label lblAreaX;
        private DevExpress.XtraEditors.TextEdit TAreaX;
        private System.Windows.Forms.Label lblAreaY;
        private DevExpress.XtraEditors.TextEdit TAreaY;
        private System.Windows.Forms.Label lblAreaWidth;
        private DevExpress.XtraEditors.TextEdit TAreaWidth;
        private System.Windows.Forms.Label lblAreaHeight;
        private DevExpress.XtraEditors.TextEdit TAreaHeight;
        private System.Windows.Forms.Label lblScreen;
        private DevExpress.XtraEditors.TextEdit TWidth;
        private System.Windows.Forms.Label lblBy;
        private DevExpress.XtraEditors.TextEdit THeight;
        private DevExpress.XtraEditors.SimpleButton BtnRevertXY;
        private System.Windows.Forms.Panel PnlContent;
        private System.Windows.Forms.GroupBox GPMedia;
        private DevExpress.XtraEditors.SimpleButton BtnAddMedia;
        private DevExpress.XtraEditors.SimpleButton BtnDeleteMedia;
        private DevExpress.XtraEditors.SimpleButton BtnClearMedia;
        private DevExpress.XtraGrid.GridControl GVControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GVMediaFileList;
        private System.Windows.Forms.GroupBox GPList;
        private System.Windows.Forms.Label lblList;
        private DevExpress.XtraEditors.ComboBoxEdit CBList;
        private DevExpress.XtraEditors.SimpleButton BtnAddList;
        private DevExpress.XtraEditors.SimpleButton BtnRemoveList;
        private System.Windows.Forms.Label lblPlayModel;
        private DevExpress.XtraEditors.ComboBoxEdit ComPlayModel;
        private System.Windows.Forms.Label lblModelValue;
        private System.Windows.Forms.Panel PnlModelValue;
        private System.Windows.Forms.DateTimePicker DtpModelValue;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CklModelValue;
        private System.Windows.Forms.Label lblStart;
        private DevExpress.XtraEditors.TimeEdit TimerStart;
        private System.Windows.Forms.Label lblEnd;
        private DevExpress.XtraEditors.TimeEdit TimerEnd;
        private System.Windows.Forms.GroupBox GPProgram;
        private System.Windows.Forms.Label lblProgram;
        private DevExpress.XtraEditors.ComboBoxEdit CBProgram;
        private DevExpress.XtraEditors.SimpleButton BtnAddProgram;
        private DevExpress.XtraEditors.SimpleButton BtnRemoveProgram;
        private System.Windows.Forms.Label lblBackground;
        private DevExpress.XtraEditors.TextEdit TxtProgramBackground;
        private DevExpress.XtraEditors.SimpleButton BtnOpenProgramBg;
        private DevExpress.XtraEditors.SimpleButton BtnDeleteProgramBg;
        private System.Windows.Forms.Label LblMsg;
        private System.Windows.Forms.Panel PNMessage;
        private System.Windows.Forms.Label LBCopyMessage;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider1;
    }
}
