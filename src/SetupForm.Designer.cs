namespace SplitScreenTool {
    partial class SetupForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CPCaption = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CPMusic = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CPVideo = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CPPciture = new DevExpress.XtraEditors.ColorPickEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TStepControlHeight = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.TStepControlWidth = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.TStepHeight = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.TStepWidth = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TCaptionOriginalHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TVideoOriginalHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TMusicOriginalHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TPictureOriginalHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TCaptionOriginalWight = new DevExpress.XtraEditors.TextEdit();
            this.TMusicOriginalWidth = new DevExpress.XtraEditors.TextEdit();
            this.TVideoOriginalWidth = new DevExpress.XtraEditors.TextEdit();
            this.TPictureOriginalWidth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnReset = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TCaptionMinHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TVideoMinHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TMusicMinHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TPictureMinHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TCaptionMinWidth = new DevExpress.XtraEditors.TextEdit();
            this.TMusicMinWidth = new DevExpress.XtraEditors.TextEdit();
            this.TVideoMinWidth = new DevExpress.XtraEditors.TextEdit();
            this.TPictureMinWidth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CPCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPMusic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPVideo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPPciture.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TStepControlHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TStepControlWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TStepHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TStepWidth.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCaptionOriginalHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVideoOriginalHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMusicOriginalHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPictureOriginalHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCaptionOriginalWight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMusicOriginalWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVideoOriginalWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPictureOriginalWidth.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCaptionMinHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVideoMinHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMusicMinHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPictureMinHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCaptionMinWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMusicMinWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVideoMinWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPictureMinWidth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.CPCaption);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.CPMusic);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.CPVideo);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.CPPciture);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // CPCaption
            // 
            resources.ApplyResources(this.CPCaption, "CPCaption");
            this.CPCaption.Name = "CPCaption";
            this.CPCaption.Properties.AccessibleDescription = resources.GetString("CPCaption.Properties.AccessibleDescription");
            this.CPCaption.Properties.AccessibleName = resources.GetString("CPCaption.Properties.AccessibleName");
            this.CPCaption.Properties.AutoHeight = ((bool)(resources.GetObject("CPCaption.Properties.AutoHeight")));
            this.CPCaption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CPCaption.Properties.Buttons"))))});
            this.CPCaption.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("CPCaption.Properties.Mask.AutoComplete")));
            this.CPCaption.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("CPCaption.Properties.Mask.BeepOnError")));
            this.CPCaption.Properties.Mask.EditMask = resources.GetString("CPCaption.Properties.Mask.EditMask");
            this.CPCaption.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("CPCaption.Properties.Mask.IgnoreMaskBlank")));
            this.CPCaption.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("CPCaption.Properties.Mask.MaskType")));
            this.CPCaption.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("CPCaption.Properties.Mask.PlaceHolder")));
            this.CPCaption.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("CPCaption.Properties.Mask.SaveLiteral")));
            this.CPCaption.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("CPCaption.Properties.Mask.ShowPlaceHolders")));
            this.CPCaption.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("CPCaption.Properties.Mask.UseMaskAsDisplayFormat")));
            this.CPCaption.Properties.NullValuePrompt = resources.GetString("CPCaption.Properties.NullValuePrompt");
            this.CPCaption.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CPCaption.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // CPMusic
            // 
            resources.ApplyResources(this.CPMusic, "CPMusic");
            this.CPMusic.Name = "CPMusic";
            this.CPMusic.Properties.AccessibleDescription = resources.GetString("CPMusic.Properties.AccessibleDescription");
            this.CPMusic.Properties.AccessibleName = resources.GetString("CPMusic.Properties.AccessibleName");
            this.CPMusic.Properties.AutoHeight = ((bool)(resources.GetObject("CPMusic.Properties.AutoHeight")));
            this.CPMusic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CPMusic.Properties.Buttons"))))});
            this.CPMusic.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("CPMusic.Properties.Mask.AutoComplete")));
            this.CPMusic.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("CPMusic.Properties.Mask.BeepOnError")));
            this.CPMusic.Properties.Mask.EditMask = resources.GetString("CPMusic.Properties.Mask.EditMask");
            this.CPMusic.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("CPMusic.Properties.Mask.IgnoreMaskBlank")));
            this.CPMusic.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("CPMusic.Properties.Mask.MaskType")));
            this.CPMusic.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("CPMusic.Properties.Mask.PlaceHolder")));
            this.CPMusic.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("CPMusic.Properties.Mask.SaveLiteral")));
            this.CPMusic.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("CPMusic.Properties.Mask.ShowPlaceHolders")));
            this.CPMusic.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("CPMusic.Properties.Mask.UseMaskAsDisplayFormat")));
            this.CPMusic.Properties.NullValuePrompt = resources.GetString("CPMusic.Properties.NullValuePrompt");
            this.CPMusic.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CPMusic.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // CPVideo
            // 
            resources.ApplyResources(this.CPVideo, "CPVideo");
            this.CPVideo.Name = "CPVideo";
            this.CPVideo.Properties.AccessibleDescription = resources.GetString("CPVideo.Properties.AccessibleDescription");
            this.CPVideo.Properties.AccessibleName = resources.GetString("CPVideo.Properties.AccessibleName");
            this.CPVideo.Properties.AutoHeight = ((bool)(resources.GetObject("CPVideo.Properties.AutoHeight")));
            this.CPVideo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CPVideo.Properties.Buttons"))))});
            this.CPVideo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("CPVideo.Properties.Mask.AutoComplete")));
            this.CPVideo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("CPVideo.Properties.Mask.BeepOnError")));
            this.CPVideo.Properties.Mask.EditMask = resources.GetString("CPVideo.Properties.Mask.EditMask");
            this.CPVideo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("CPVideo.Properties.Mask.IgnoreMaskBlank")));
            this.CPVideo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("CPVideo.Properties.Mask.MaskType")));
            this.CPVideo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("CPVideo.Properties.Mask.PlaceHolder")));
            this.CPVideo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("CPVideo.Properties.Mask.SaveLiteral")));
            this.CPVideo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("CPVideo.Properties.Mask.ShowPlaceHolders")));
            this.CPVideo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("CPVideo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.CPVideo.Properties.NullValuePrompt = resources.GetString("CPVideo.Properties.NullValuePrompt");
            this.CPVideo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CPVideo.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // CPPciture
            // 
            resources.ApplyResources(this.CPPciture, "CPPciture");
            this.CPPciture.Name = "CPPciture";
            this.CPPciture.Properties.AccessibleDescription = resources.GetString("CPPciture.Properties.AccessibleDescription");
            this.CPPciture.Properties.AccessibleName = resources.GetString("CPPciture.Properties.AccessibleName");
            this.CPPciture.Properties.AutoHeight = ((bool)(resources.GetObject("CPPciture.Properties.AutoHeight")));
            this.CPPciture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CPPciture.Properties.Buttons"))))});
            this.CPPciture.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("CPPciture.Properties.Mask.AutoComplete")));
            this.CPPciture.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("CPPciture.Properties.Mask.BeepOnError")));
            this.CPPciture.Properties.Mask.EditMask = resources.GetString("CPPciture.Properties.Mask.EditMask");
            this.CPPciture.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("CPPciture.Properties.Mask.IgnoreMaskBlank")));
            this.CPPciture.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("CPPciture.Properties.Mask.MaskType")));
            this.CPPciture.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("CPPciture.Properties.Mask.PlaceHolder")));
            this.CPPciture.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("CPPciture.Properties.Mask.SaveLiteral")));
            this.CPPciture.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("CPPciture.Properties.Mask.ShowPlaceHolders")));
            this.CPPciture.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("CPPciture.Properties.Mask.UseMaskAsDisplayFormat")));
            this.CPPciture.Properties.NullValuePrompt = resources.GetString("CPPciture.Properties.NullValuePrompt");
            this.CPPciture.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CPPciture.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.TStepControlHeight);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.TStepControlWidth);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.TStepHeight);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.TStepWidth);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // TStepControlHeight
            // 
            resources.ApplyResources(this.TStepControlHeight, "TStepControlHeight");
            this.TStepControlHeight.Name = "TStepControlHeight";
            this.TStepControlHeight.Properties.AccessibleDescription = resources.GetString("TStepControlHeight.Properties.AccessibleDescription");
            this.TStepControlHeight.Properties.AccessibleName = resources.GetString("TStepControlHeight.Properties.AccessibleName");
            this.TStepControlHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TStepControlHeight.Properties.AutoHeight")));
            this.TStepControlHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TStepControlHeight.Properties.Mask.AutoComplete")));
            this.TStepControlHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TStepControlHeight.Properties.Mask.BeepOnError")));
            this.TStepControlHeight.Properties.Mask.EditMask = resources.GetString("TStepControlHeight.Properties.Mask.EditMask");
            this.TStepControlHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TStepControlHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TStepControlHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TStepControlHeight.Properties.Mask.MaskType")));
            this.TStepControlHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TStepControlHeight.Properties.Mask.PlaceHolder")));
            this.TStepControlHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TStepControlHeight.Properties.Mask.SaveLiteral")));
            this.TStepControlHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TStepControlHeight.Properties.Mask.ShowPlaceHolders")));
            this.TStepControlHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TStepControlHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TStepControlHeight.Properties.NullValuePrompt = resources.GetString("TStepControlHeight.Properties.NullValuePrompt");
            this.TStepControlHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TStepControlHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // TStepControlWidth
            // 
            resources.ApplyResources(this.TStepControlWidth, "TStepControlWidth");
            this.TStepControlWidth.Name = "TStepControlWidth";
            this.TStepControlWidth.Properties.AccessibleDescription = resources.GetString("TStepControlWidth.Properties.AccessibleDescription");
            this.TStepControlWidth.Properties.AccessibleName = resources.GetString("TStepControlWidth.Properties.AccessibleName");
            this.TStepControlWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TStepControlWidth.Properties.AutoHeight")));
            this.TStepControlWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TStepControlWidth.Properties.Mask.AutoComplete")));
            this.TStepControlWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TStepControlWidth.Properties.Mask.BeepOnError")));
            this.TStepControlWidth.Properties.Mask.EditMask = resources.GetString("TStepControlWidth.Properties.Mask.EditMask");
            this.TStepControlWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TStepControlWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TStepControlWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TStepControlWidth.Properties.Mask.MaskType")));
            this.TStepControlWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TStepControlWidth.Properties.Mask.PlaceHolder")));
            this.TStepControlWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TStepControlWidth.Properties.Mask.SaveLiteral")));
            this.TStepControlWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TStepControlWidth.Properties.Mask.ShowPlaceHolders")));
            this.TStepControlWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TStepControlWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TStepControlWidth.Properties.NullValuePrompt = resources.GetString("TStepControlWidth.Properties.NullValuePrompt");
            this.TStepControlWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TStepControlWidth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TStepHeight
            // 
            resources.ApplyResources(this.TStepHeight, "TStepHeight");
            this.TStepHeight.Name = "TStepHeight";
            this.TStepHeight.Properties.AccessibleDescription = resources.GetString("TStepHeight.Properties.AccessibleDescription");
            this.TStepHeight.Properties.AccessibleName = resources.GetString("TStepHeight.Properties.AccessibleName");
            this.TStepHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TStepHeight.Properties.AutoHeight")));
            this.TStepHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TStepHeight.Properties.Mask.AutoComplete")));
            this.TStepHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TStepHeight.Properties.Mask.BeepOnError")));
            this.TStepHeight.Properties.Mask.EditMask = resources.GetString("TStepHeight.Properties.Mask.EditMask");
            this.TStepHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TStepHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TStepHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TStepHeight.Properties.Mask.MaskType")));
            this.TStepHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TStepHeight.Properties.Mask.PlaceHolder")));
            this.TStepHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TStepHeight.Properties.Mask.SaveLiteral")));
            this.TStepHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TStepHeight.Properties.Mask.ShowPlaceHolders")));
            this.TStepHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TStepHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TStepHeight.Properties.NullValuePrompt = resources.GetString("TStepHeight.Properties.NullValuePrompt");
            this.TStepHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TStepHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // TStepWidth
            // 
            resources.ApplyResources(this.TStepWidth, "TStepWidth");
            this.TStepWidth.Name = "TStepWidth";
            this.TStepWidth.Properties.AccessibleDescription = resources.GetString("TStepWidth.Properties.AccessibleDescription");
            this.TStepWidth.Properties.AccessibleName = resources.GetString("TStepWidth.Properties.AccessibleName");
            this.TStepWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TStepWidth.Properties.AutoHeight")));
            this.TStepWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TStepWidth.Properties.Mask.AutoComplete")));
            this.TStepWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TStepWidth.Properties.Mask.BeepOnError")));
            this.TStepWidth.Properties.Mask.EditMask = resources.GetString("TStepWidth.Properties.Mask.EditMask");
            this.TStepWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TStepWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TStepWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TStepWidth.Properties.Mask.MaskType")));
            this.TStepWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TStepWidth.Properties.Mask.PlaceHolder")));
            this.TStepWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TStepWidth.Properties.Mask.SaveLiteral")));
            this.TStepWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TStepWidth.Properties.Mask.ShowPlaceHolders")));
            this.TStepWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TStepWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TStepWidth.Properties.NullValuePrompt = resources.GetString("TStepWidth.Properties.NullValuePrompt");
            this.TStepWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TStepWidth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.TCaptionOriginalHeight);
            this.groupBox3.Controls.Add(this.labelControl12);
            this.groupBox3.Controls.Add(this.TVideoOriginalHeight);
            this.groupBox3.Controls.Add(this.labelControl11);
            this.groupBox3.Controls.Add(this.TMusicOriginalHeight);
            this.groupBox3.Controls.Add(this.labelControl10);
            this.groupBox3.Controls.Add(this.TPictureOriginalHeight);
            this.groupBox3.Controls.Add(this.labelControl9);
            this.groupBox3.Controls.Add(this.TCaptionOriginalWight);
            this.groupBox3.Controls.Add(this.TMusicOriginalWidth);
            this.groupBox3.Controls.Add(this.TVideoOriginalWidth);
            this.groupBox3.Controls.Add(this.TPictureOriginalWidth);
            this.groupBox3.Controls.Add(this.labelControl5);
            this.groupBox3.Controls.Add(this.labelControl6);
            this.groupBox3.Controls.Add(this.labelControl7);
            this.groupBox3.Controls.Add(this.labelControl8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // TCaptionOriginalHeight
            // 
            resources.ApplyResources(this.TCaptionOriginalHeight, "TCaptionOriginalHeight");
            this.TCaptionOriginalHeight.Name = "TCaptionOriginalHeight";
            this.TCaptionOriginalHeight.Properties.AccessibleDescription = resources.GetString("TCaptionOriginalHeight.Properties.AccessibleDescription");
            this.TCaptionOriginalHeight.Properties.AccessibleName = resources.GetString("TCaptionOriginalHeight.Properties.AccessibleName");
            this.TCaptionOriginalHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TCaptionOriginalHeight.Properties.AutoHeight")));
            this.TCaptionOriginalHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TCaptionOriginalHeight.Properties.Mask.AutoComplete")));
            this.TCaptionOriginalHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TCaptionOriginalHeight.Properties.Mask.BeepOnError")));
            this.TCaptionOriginalHeight.Properties.Mask.EditMask = resources.GetString("TCaptionOriginalHeight.Properties.Mask.EditMask");
            this.TCaptionOriginalHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TCaptionOriginalHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TCaptionOriginalHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TCaptionOriginalHeight.Properties.Mask.MaskType")));
            this.TCaptionOriginalHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TCaptionOriginalHeight.Properties.Mask.PlaceHolder")));
            this.TCaptionOriginalHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TCaptionOriginalHeight.Properties.Mask.SaveLiteral")));
            this.TCaptionOriginalHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TCaptionOriginalHeight.Properties.Mask.ShowPlaceHolders")));
            this.TCaptionOriginalHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TCaptionOriginalHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TCaptionOriginalHeight.Properties.NullValuePrompt = resources.GetString("TCaptionOriginalHeight.Properties.NullValuePrompt");
            this.TCaptionOriginalHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TCaptionOriginalHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // TVideoOriginalHeight
            // 
            resources.ApplyResources(this.TVideoOriginalHeight, "TVideoOriginalHeight");
            this.TVideoOriginalHeight.Name = "TVideoOriginalHeight";
            this.TVideoOriginalHeight.Properties.AccessibleDescription = resources.GetString("TVideoOriginalHeight.Properties.AccessibleDescription");
            this.TVideoOriginalHeight.Properties.AccessibleName = resources.GetString("TVideoOriginalHeight.Properties.AccessibleName");
            this.TVideoOriginalHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TVideoOriginalHeight.Properties.AutoHeight")));
            this.TVideoOriginalHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TVideoOriginalHeight.Properties.Mask.AutoComplete")));
            this.TVideoOriginalHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TVideoOriginalHeight.Properties.Mask.BeepOnError")));
            this.TVideoOriginalHeight.Properties.Mask.EditMask = resources.GetString("TVideoOriginalHeight.Properties.Mask.EditMask");
            this.TVideoOriginalHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TVideoOriginalHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TVideoOriginalHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TVideoOriginalHeight.Properties.Mask.MaskType")));
            this.TVideoOriginalHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TVideoOriginalHeight.Properties.Mask.PlaceHolder")));
            this.TVideoOriginalHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TVideoOriginalHeight.Properties.Mask.SaveLiteral")));
            this.TVideoOriginalHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TVideoOriginalHeight.Properties.Mask.ShowPlaceHolders")));
            this.TVideoOriginalHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TVideoOriginalHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TVideoOriginalHeight.Properties.NullValuePrompt = resources.GetString("TVideoOriginalHeight.Properties.NullValuePrompt");
            this.TVideoOriginalHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TVideoOriginalHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // TMusicOriginalHeight
            // 
            resources.ApplyResources(this.TMusicOriginalHeight, "TMusicOriginalHeight");
            this.TMusicOriginalHeight.Name = "TMusicOriginalHeight";
            this.TMusicOriginalHeight.Properties.AccessibleDescription = resources.GetString("TMusicOriginalHeight.Properties.AccessibleDescription");
            this.TMusicOriginalHeight.Properties.AccessibleName = resources.GetString("TMusicOriginalHeight.Properties.AccessibleName");
            this.TMusicOriginalHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TMusicOriginalHeight.Properties.AutoHeight")));
            this.TMusicOriginalHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TMusicOriginalHeight.Properties.Mask.AutoComplete")));
            this.TMusicOriginalHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TMusicOriginalHeight.Properties.Mask.BeepOnError")));
            this.TMusicOriginalHeight.Properties.Mask.EditMask = resources.GetString("TMusicOriginalHeight.Properties.Mask.EditMask");
            this.TMusicOriginalHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TMusicOriginalHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TMusicOriginalHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TMusicOriginalHeight.Properties.Mask.MaskType")));
            this.TMusicOriginalHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TMusicOriginalHeight.Properties.Mask.PlaceHolder")));
            this.TMusicOriginalHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TMusicOriginalHeight.Properties.Mask.SaveLiteral")));
            this.TMusicOriginalHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TMusicOriginalHeight.Properties.Mask.ShowPlaceHolders")));
            this.TMusicOriginalHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TMusicOriginalHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TMusicOriginalHeight.Properties.NullValuePrompt = resources.GetString("TMusicOriginalHeight.Properties.NullValuePrompt");
            this.TMusicOriginalHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TMusicOriginalHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // TPictureOriginalHeight
            // 
            resources.ApplyResources(this.TPictureOriginalHeight, "TPictureOriginalHeight");
            this.TPictureOriginalHeight.Name = "TPictureOriginalHeight";
            this.TPictureOriginalHeight.Properties.AccessibleDescription = resources.GetString("TPictureOriginalHeight.Properties.AccessibleDescription");
            this.TPictureOriginalHeight.Properties.AccessibleName = resources.GetString("TPictureOriginalHeight.Properties.AccessibleName");
            this.TPictureOriginalHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TPictureOriginalHeight.Properties.AutoHeight")));
            this.TPictureOriginalHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TPictureOriginalHeight.Properties.Mask.AutoComplete")));
            this.TPictureOriginalHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TPictureOriginalHeight.Properties.Mask.BeepOnError")));
            this.TPictureOriginalHeight.Properties.Mask.EditMask = resources.GetString("TPictureOriginalHeight.Properties.Mask.EditMask");
            this.TPictureOriginalHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TPictureOriginalHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TPictureOriginalHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TPictureOriginalHeight.Properties.Mask.MaskType")));
            this.TPictureOriginalHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TPictureOriginalHeight.Properties.Mask.PlaceHolder")));
            this.TPictureOriginalHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TPictureOriginalHeight.Properties.Mask.SaveLiteral")));
            this.TPictureOriginalHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TPictureOriginalHeight.Properties.Mask.ShowPlaceHolders")));
            this.TPictureOriginalHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TPictureOriginalHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TPictureOriginalHeight.Properties.NullValuePrompt = resources.GetString("TPictureOriginalHeight.Properties.NullValuePrompt");
            this.TPictureOriginalHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TPictureOriginalHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // TCaptionOriginalWight
            // 
            resources.ApplyResources(this.TCaptionOriginalWight, "TCaptionOriginalWight");
            this.TCaptionOriginalWight.Name = "TCaptionOriginalWight";
            this.TCaptionOriginalWight.Properties.AccessibleDescription = resources.GetString("TCaptionOriginalWight.Properties.AccessibleDescription");
            this.TCaptionOriginalWight.Properties.AccessibleName = resources.GetString("TCaptionOriginalWight.Properties.AccessibleName");
            this.TCaptionOriginalWight.Properties.AutoHeight = ((bool)(resources.GetObject("TCaptionOriginalWight.Properties.AutoHeight")));
            this.TCaptionOriginalWight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TCaptionOriginalWight.Properties.Mask.AutoComplete")));
            this.TCaptionOriginalWight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TCaptionOriginalWight.Properties.Mask.BeepOnError")));
            this.TCaptionOriginalWight.Properties.Mask.EditMask = resources.GetString("TCaptionOriginalWight.Properties.Mask.EditMask");
            this.TCaptionOriginalWight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TCaptionOriginalWight.Properties.Mask.IgnoreMaskBlank")));
            this.TCaptionOriginalWight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TCaptionOriginalWight.Properties.Mask.MaskType")));
            this.TCaptionOriginalWight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TCaptionOriginalWight.Properties.Mask.PlaceHolder")));
            this.TCaptionOriginalWight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TCaptionOriginalWight.Properties.Mask.SaveLiteral")));
            this.TCaptionOriginalWight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TCaptionOriginalWight.Properties.Mask.ShowPlaceHolders")));
            this.TCaptionOriginalWight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TCaptionOriginalWight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TCaptionOriginalWight.Properties.NullValuePrompt = resources.GetString("TCaptionOriginalWight.Properties.NullValuePrompt");
            this.TCaptionOriginalWight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TCaptionOriginalWight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TMusicOriginalWidth
            // 
            resources.ApplyResources(this.TMusicOriginalWidth, "TMusicOriginalWidth");
            this.TMusicOriginalWidth.Name = "TMusicOriginalWidth";
            this.TMusicOriginalWidth.Properties.AccessibleDescription = resources.GetString("TMusicOriginalWidth.Properties.AccessibleDescription");
            this.TMusicOriginalWidth.Properties.AccessibleName = resources.GetString("TMusicOriginalWidth.Properties.AccessibleName");
            this.TMusicOriginalWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TMusicOriginalWidth.Properties.AutoHeight")));
            this.TMusicOriginalWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TMusicOriginalWidth.Properties.Mask.AutoComplete")));
            this.TMusicOriginalWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TMusicOriginalWidth.Properties.Mask.BeepOnError")));
            this.TMusicOriginalWidth.Properties.Mask.EditMask = resources.GetString("TMusicOriginalWidth.Properties.Mask.EditMask");
            this.TMusicOriginalWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TMusicOriginalWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TMusicOriginalWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TMusicOriginalWidth.Properties.Mask.MaskType")));
            this.TMusicOriginalWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TMusicOriginalWidth.Properties.Mask.PlaceHolder")));
            this.TMusicOriginalWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TMusicOriginalWidth.Properties.Mask.SaveLiteral")));
            this.TMusicOriginalWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TMusicOriginalWidth.Properties.Mask.ShowPlaceHolders")));
            this.TMusicOriginalWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TMusicOriginalWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TMusicOriginalWidth.Properties.NullValuePrompt = resources.GetString("TMusicOriginalWidth.Properties.NullValuePrompt");
            this.TMusicOriginalWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TMusicOriginalWidth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TVideoOriginalWidth
            // 
            resources.ApplyResources(this.TVideoOriginalWidth, "TVideoOriginalWidth");
            this.TVideoOriginalWidth.Name = "TVideoOriginalWidth";
            this.TVideoOriginalWidth.Properties.AccessibleDescription = resources.GetString("TVideoOriginalWidth.Properties.AccessibleDescription");
            this.TVideoOriginalWidth.Properties.AccessibleName = resources.GetString("TVideoOriginalWidth.Properties.AccessibleName");
            this.TVideoOriginalWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TVideoOriginalWidth.Properties.AutoHeight")));
            this.TVideoOriginalWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TVideoOriginalWidth.Properties.Mask.AutoComplete")));
            this.TVideoOriginalWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TVideoOriginalWidth.Properties.Mask.BeepOnError")));
            this.TVideoOriginalWidth.Properties.Mask.EditMask = resources.GetString("TVideoOriginalWidth.Properties.Mask.EditMask");
            this.TVideoOriginalWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TVideoOriginalWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TVideoOriginalWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TVideoOriginalWidth.Properties.Mask.MaskType")));
            this.TVideoOriginalWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TVideoOriginalWidth.Properties.Mask.PlaceHolder")));
            this.TVideoOriginalWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TVideoOriginalWidth.Properties.Mask.SaveLiteral")));
            this.TVideoOriginalWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TVideoOriginalWidth.Properties.Mask.ShowPlaceHolders")));
            this.TVideoOriginalWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TVideoOriginalWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TVideoOriginalWidth.Properties.NullValuePrompt = resources.GetString("TVideoOriginalWidth.Properties.NullValuePrompt");
            this.TVideoOriginalWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TVideoOriginalWidth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TPictureOriginalWidth
            // 
            resources.ApplyResources(this.TPictureOriginalWidth, "TPictureOriginalWidth");
            this.TPictureOriginalWidth.Name = "TPictureOriginalWidth";
            this.TPictureOriginalWidth.Properties.AccessibleDescription = resources.GetString("TPictureOriginalWidth.Properties.AccessibleDescription");
            this.TPictureOriginalWidth.Properties.AccessibleName = resources.GetString("TPictureOriginalWidth.Properties.AccessibleName");
            this.TPictureOriginalWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TPictureOriginalWidth.Properties.AutoHeight")));
            this.TPictureOriginalWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TPictureOriginalWidth.Properties.Mask.AutoComplete")));
            this.TPictureOriginalWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TPictureOriginalWidth.Properties.Mask.BeepOnError")));
            this.TPictureOriginalWidth.Properties.Mask.EditMask = resources.GetString("TPictureOriginalWidth.Properties.Mask.EditMask");
            this.TPictureOriginalWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TPictureOriginalWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TPictureOriginalWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TPictureOriginalWidth.Properties.Mask.MaskType")));
            this.TPictureOriginalWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TPictureOriginalWidth.Properties.Mask.PlaceHolder")));
            this.TPictureOriginalWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TPictureOriginalWidth.Properties.Mask.SaveLiteral")));
            this.TPictureOriginalWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TPictureOriginalWidth.Properties.Mask.ShowPlaceHolders")));
            this.TPictureOriginalWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TPictureOriginalWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TPictureOriginalWidth.Properties.NullValuePrompt = resources.GetString("TPictureOriginalWidth.Properties.NullValuePrompt");
            this.TPictureOriginalWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TPictureOriginalWidth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // BtnSave
            // 
            resources.ApplyResources(this.BtnSave, "BtnSave");
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClose
            // 
            resources.ApplyResources(this.BtnClose, "BtnClose");
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnReset
            // 
            resources.ApplyResources(this.BtnReset, "BtnReset");
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.TCaptionMinHeight);
            this.groupBox4.Controls.Add(this.labelControl13);
            this.groupBox4.Controls.Add(this.TVideoMinHeight);
            this.groupBox4.Controls.Add(this.labelControl14);
            this.groupBox4.Controls.Add(this.TMusicMinHeight);
            this.groupBox4.Controls.Add(this.labelControl15);
            this.groupBox4.Controls.Add(this.TPictureMinHeight);
            this.groupBox4.Controls.Add(this.labelControl16);
            this.groupBox4.Controls.Add(this.TCaptionMinWidth);
            this.groupBox4.Controls.Add(this.TMusicMinWidth);
            this.groupBox4.Controls.Add(this.TVideoMinWidth);
            this.groupBox4.Controls.Add(this.TPictureMinWidth);
            this.groupBox4.Controls.Add(this.labelControl17);
            this.groupBox4.Controls.Add(this.labelControl18);
            this.groupBox4.Controls.Add(this.labelControl19);
            this.groupBox4.Controls.Add(this.labelControl20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // TCaptionMinHeight
            // 
            resources.ApplyResources(this.TCaptionMinHeight, "TCaptionMinHeight");
            this.TCaptionMinHeight.Name = "TCaptionMinHeight";
            this.TCaptionMinHeight.Properties.AccessibleDescription = resources.GetString("TCaptionMinHeight.Properties.AccessibleDescription");
            this.TCaptionMinHeight.Properties.AccessibleName = resources.GetString("TCaptionMinHeight.Properties.AccessibleName");
            this.TCaptionMinHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TCaptionMinHeight.Properties.AutoHeight")));
            this.TCaptionMinHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TCaptionMinHeight.Properties.Mask.AutoComplete")));
            this.TCaptionMinHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TCaptionMinHeight.Properties.Mask.BeepOnError")));
            this.TCaptionMinHeight.Properties.Mask.EditMask = resources.GetString("TCaptionMinHeight.Properties.Mask.EditMask");
            this.TCaptionMinHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TCaptionMinHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TCaptionMinHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TCaptionMinHeight.Properties.Mask.MaskType")));
            this.TCaptionMinHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TCaptionMinHeight.Properties.Mask.PlaceHolder")));
            this.TCaptionMinHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TCaptionMinHeight.Properties.Mask.SaveLiteral")));
            this.TCaptionMinHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TCaptionMinHeight.Properties.Mask.ShowPlaceHolders")));
            this.TCaptionMinHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TCaptionMinHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TCaptionMinHeight.Properties.NullValuePrompt = resources.GetString("TCaptionMinHeight.Properties.NullValuePrompt");
            this.TCaptionMinHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TCaptionMinHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // TVideoMinHeight
            // 
            resources.ApplyResources(this.TVideoMinHeight, "TVideoMinHeight");
            this.TVideoMinHeight.Name = "TVideoMinHeight";
            this.TVideoMinHeight.Properties.AccessibleDescription = resources.GetString("TVideoMinHeight.Properties.AccessibleDescription");
            this.TVideoMinHeight.Properties.AccessibleName = resources.GetString("TVideoMinHeight.Properties.AccessibleName");
            this.TVideoMinHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TVideoMinHeight.Properties.AutoHeight")));
            this.TVideoMinHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TVideoMinHeight.Properties.Mask.AutoComplete")));
            this.TVideoMinHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TVideoMinHeight.Properties.Mask.BeepOnError")));
            this.TVideoMinHeight.Properties.Mask.EditMask = resources.GetString("TVideoMinHeight.Properties.Mask.EditMask");
            this.TVideoMinHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TVideoMinHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TVideoMinHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TVideoMinHeight.Properties.Mask.MaskType")));
            this.TVideoMinHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TVideoMinHeight.Properties.Mask.PlaceHolder")));
            this.TVideoMinHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TVideoMinHeight.Properties.Mask.SaveLiteral")));
            this.TVideoMinHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TVideoMinHeight.Properties.Mask.ShowPlaceHolders")));
            this.TVideoMinHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TVideoMinHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TVideoMinHeight.Properties.NullValuePrompt = resources.GetString("TVideoMinHeight.Properties.NullValuePrompt");
            this.TVideoMinHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TVideoMinHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // TMusicMinHeight
            // 
            resources.ApplyResources(this.TMusicMinHeight, "TMusicMinHeight");
            this.TMusicMinHeight.Name = "TMusicMinHeight";
            this.TMusicMinHeight.Properties.AccessibleDescription = resources.GetString("TMusicMinHeight.Properties.AccessibleDescription");
            this.TMusicMinHeight.Properties.AccessibleName = resources.GetString("TMusicMinHeight.Properties.AccessibleName");
            this.TMusicMinHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TMusicMinHeight.Properties.AutoHeight")));
            this.TMusicMinHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TMusicMinHeight.Properties.Mask.AutoComplete")));
            this.TMusicMinHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TMusicMinHeight.Properties.Mask.BeepOnError")));
            this.TMusicMinHeight.Properties.Mask.EditMask = resources.GetString("TMusicMinHeight.Properties.Mask.EditMask");
            this.TMusicMinHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TMusicMinHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TMusicMinHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TMusicMinHeight.Properties.Mask.MaskType")));
            this.TMusicMinHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TMusicMinHeight.Properties.Mask.PlaceHolder")));
            this.TMusicMinHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TMusicMinHeight.Properties.Mask.SaveLiteral")));
            this.TMusicMinHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TMusicMinHeight.Properties.Mask.ShowPlaceHolders")));
            this.TMusicMinHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TMusicMinHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TMusicMinHeight.Properties.NullValuePrompt = resources.GetString("TMusicMinHeight.Properties.NullValuePrompt");
            this.TMusicMinHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TMusicMinHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // TPictureMinHeight
            // 
            resources.ApplyResources(this.TPictureMinHeight, "TPictureMinHeight");
            this.TPictureMinHeight.Name = "TPictureMinHeight";
            this.TPictureMinHeight.Properties.AccessibleDescription = resources.GetString("TPictureMinHeight.Properties.AccessibleDescription");
            this.TPictureMinHeight.Properties.AccessibleName = resources.GetString("TPictureMinHeight.Properties.AccessibleName");
            this.TPictureMinHeight.Properties.AutoHeight = ((bool)(resources.GetObject("TPictureMinHeight.Properties.AutoHeight")));
            this.TPictureMinHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TPictureMinHeight.Properties.Mask.AutoComplete")));
            this.TPictureMinHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TPictureMinHeight.Properties.Mask.BeepOnError")));
            this.TPictureMinHeight.Properties.Mask.EditMask = resources.GetString("TPictureMinHeight.Properties.Mask.EditMask");
            this.TPictureMinHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TPictureMinHeight.Properties.Mask.IgnoreMaskBlank")));
            this.TPictureMinHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TPictureMinHeight.Properties.Mask.MaskType")));
            this.TPictureMinHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TPictureMinHeight.Properties.Mask.PlaceHolder")));
            this.TPictureMinHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TPictureMinHeight.Properties.Mask.SaveLiteral")));
            this.TPictureMinHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TPictureMinHeight.Properties.Mask.ShowPlaceHolders")));
            this.TPictureMinHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TPictureMinHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TPictureMinHeight.Properties.NullValuePrompt = resources.GetString("TPictureMinHeight.Properties.NullValuePrompt");
            this.TPictureMinHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TPictureMinHeight.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // TCaptionMinWidth
            // 
            resources.ApplyResources(this.TCaptionMinWidth, "TCaptionMinWidth");
            this.TCaptionMinWidth.Name = "TCaptionMinWidth";
            this.TCaptionMinWidth.Properties.AccessibleDescription = resources.GetString("TCaptionMinWidth.Properties.AccessibleDescription");
            this.TCaptionMinWidth.Properties.AccessibleName = resources.GetString("TCaptionMinWidth.Properties.AccessibleName");
            this.TCaptionMinWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TCaptionMinWidth.Properties.AutoHeight")));
            this.TCaptionMinWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TCaptionMinWidth.Properties.Mask.AutoComplete")));
            this.TCaptionMinWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TCaptionMinWidth.Properties.Mask.BeepOnError")));
            this.TCaptionMinWidth.Properties.Mask.EditMask = resources.GetString("TCaptionMinWidth.Properties.Mask.EditMask");
            this.TCaptionMinWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TCaptionMinWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TCaptionMinWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TCaptionMinWidth.Properties.Mask.MaskType")));
            this.TCaptionMinWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TCaptionMinWidth.Properties.Mask.PlaceHolder")));
            this.TCaptionMinWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TCaptionMinWidth.Properties.Mask.SaveLiteral")));
            this.TCaptionMinWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TCaptionMinWidth.Properties.Mask.ShowPlaceHolders")));
            this.TCaptionMinWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TCaptionMinWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TCaptionMinWidth.Properties.NullValuePrompt = resources.GetString("TCaptionMinWidth.Properties.NullValuePrompt");
            this.TCaptionMinWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TCaptionMinWidth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TMusicMinWidth
            // 
            resources.ApplyResources(this.TMusicMinWidth, "TMusicMinWidth");
            this.TMusicMinWidth.Name = "TMusicMinWidth";
            this.TMusicMinWidth.Properties.AccessibleDescription = resources.GetString("TMusicMinWidth.Properties.AccessibleDescription");
            this.TMusicMinWidth.Properties.AccessibleName = resources.GetString("TMusicMinWidth.Properties.AccessibleName");
            this.TMusicMinWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TMusicMinWidth.Properties.AutoHeight")));
            this.TMusicMinWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TMusicMinWidth.Properties.Mask.AutoComplete")));
            this.TMusicMinWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TMusicMinWidth.Properties.Mask.BeepOnError")));
            this.TMusicMinWidth.Properties.Mask.EditMask = resources.GetString("TMusicMinWidth.Properties.Mask.EditMask");
            this.TMusicMinWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TMusicMinWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TMusicMinWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TMusicMinWidth.Properties.Mask.MaskType")));
            this.TMusicMinWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TMusicMinWidth.Properties.Mask.PlaceHolder")));
            this.TMusicMinWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TMusicMinWidth.Properties.Mask.SaveLiteral")));
            this.TMusicMinWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TMusicMinWidth.Properties.Mask.ShowPlaceHolders")));
            this.TMusicMinWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TMusicMinWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TMusicMinWidth.Properties.NullValuePrompt = resources.GetString("TMusicMinWidth.Properties.NullValuePrompt");
            this.TMusicMinWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TMusicMinWidth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TVideoMinWidth
            // 
            resources.ApplyResources(this.TVideoMinWidth, "TVideoMinWidth");
            this.TVideoMinWidth.Name = "TVideoMinWidth";
            this.TVideoMinWidth.Properties.AccessibleDescription = resources.GetString("TVideoMinWidth.Properties.AccessibleDescription");
            this.TVideoMinWidth.Properties.AccessibleName = resources.GetString("TVideoMinWidth.Properties.AccessibleName");
            this.TVideoMinWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TVideoMinWidth.Properties.AutoHeight")));
            this.TVideoMinWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TVideoMinWidth.Properties.Mask.AutoComplete")));
            this.TVideoMinWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TVideoMinWidth.Properties.Mask.BeepOnError")));
            this.TVideoMinWidth.Properties.Mask.EditMask = resources.GetString("TVideoMinWidth.Properties.Mask.EditMask");
            this.TVideoMinWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TVideoMinWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TVideoMinWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TVideoMinWidth.Properties.Mask.MaskType")));
            this.TVideoMinWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TVideoMinWidth.Properties.Mask.PlaceHolder")));
            this.TVideoMinWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TVideoMinWidth.Properties.Mask.SaveLiteral")));
            this.TVideoMinWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TVideoMinWidth.Properties.Mask.ShowPlaceHolders")));
            this.TVideoMinWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TVideoMinWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TVideoMinWidth.Properties.NullValuePrompt = resources.GetString("TVideoMinWidth.Properties.NullValuePrompt");
            this.TVideoMinWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TVideoMinWidth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // TPictureMinWidth
            // 
            resources.ApplyResources(this.TPictureMinWidth, "TPictureMinWidth");
            this.TPictureMinWidth.Name = "TPictureMinWidth";
            this.TPictureMinWidth.Properties.AccessibleDescription = resources.GetString("TPictureMinWidth.Properties.AccessibleDescription");
            this.TPictureMinWidth.Properties.AccessibleName = resources.GetString("TPictureMinWidth.Properties.AccessibleName");
            this.TPictureMinWidth.Properties.AutoHeight = ((bool)(resources.GetObject("TPictureMinWidth.Properties.AutoHeight")));
            this.TPictureMinWidth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("TPictureMinWidth.Properties.Mask.AutoComplete")));
            this.TPictureMinWidth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("TPictureMinWidth.Properties.Mask.BeepOnError")));
            this.TPictureMinWidth.Properties.Mask.EditMask = resources.GetString("TPictureMinWidth.Properties.Mask.EditMask");
            this.TPictureMinWidth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("TPictureMinWidth.Properties.Mask.IgnoreMaskBlank")));
            this.TPictureMinWidth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("TPictureMinWidth.Properties.Mask.MaskType")));
            this.TPictureMinWidth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("TPictureMinWidth.Properties.Mask.PlaceHolder")));
            this.TPictureMinWidth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("TPictureMinWidth.Properties.Mask.SaveLiteral")));
            this.TPictureMinWidth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("TPictureMinWidth.Properties.Mask.ShowPlaceHolders")));
            this.TPictureMinWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("TPictureMinWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.TPictureMinWidth.Properties.NullValuePrompt = resources.GetString("TPictureMinWidth.Properties.NullValuePrompt");
            this.TPictureMinWidth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("TPictureMinWidth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // SetupForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnReset);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CPCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPMusic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPVideo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPPciture.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TStepControlHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TStepControlWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TStepHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TStepWidth.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCaptionOriginalHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVideoOriginalHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMusicOriginalHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPictureOriginalHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCaptionOriginalWight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMusicOriginalWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVideoOriginalWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPictureOriginalWidth.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCaptionMinHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVideoMinHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMusicMinHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPictureMinHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCaptionMinWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMusicMinWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TVideoMinWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPictureMinWidth.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ColorPickEdit CPPciture;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ColorPickEdit CPCaption;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ColorPickEdit CPMusic;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ColorPickEdit CPVideo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit TStepWidth;
        private DevExpress.XtraEditors.TextEdit TStepHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit TCaptionOriginalWight;
        private DevExpress.XtraEditors.TextEdit TMusicOriginalWidth;
        private DevExpress.XtraEditors.TextEdit TVideoOriginalWidth;
        private DevExpress.XtraEditors.TextEdit TPictureOriginalWidth;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.SimpleButton BtnReset;
        private DevExpress.XtraEditors.TextEdit TVideoOriginalHeight;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit TMusicOriginalHeight;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit TPictureOriginalHeight;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TCaptionOriginalHeight;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.TextEdit TCaptionMinHeight;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit TVideoMinHeight;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit TMusicMinHeight;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit TPictureMinHeight;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit TCaptionMinWidth;
        private DevExpress.XtraEditors.TextEdit TMusicMinWidth;
        private DevExpress.XtraEditors.TextEdit TVideoMinWidth;
        private DevExpress.XtraEditors.TextEdit TPictureMinWidth;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit TStepControlHeight;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit TStepControlWidth;
        private System.Windows.Forms.Label label4;
    }
}
