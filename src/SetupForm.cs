/*
 * Loads the screen-split settings from the XML file at Common.SETUP_XML_FILE_PATH into the form's
 * editors, lets the user change them, and writes them back. The constructor builds the controls
 * and then calls init. init fills four groups: colours, area sizes, minimum area sizes and step
 * values. Each group is read from the first matching element. A group falls back to its Common
 * defaults when its element is absent or reading it throws, and all groups fall back when the file
 * cannot be loaded. BtnSave_Click rebuilds the whole file from the editors, and BtnReset_Click
 * only refills the editors with the defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace SplitScreenTool
{
    public partial class SetupForm : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SetupForm()
        {
            // InitializeComponent must run first because it creates the editors that init fills;
            // calling init before it would reach null fields.
            InitializeComponent();
            init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // A null resolver keeps Load from fetching external DTDs or entities that the file
                // refers to.
                xmldoc.XmlResolver = null;
                // Load throws if the file is missing or is not well-formed XML. That exception
                // skips every group below and goes to the outer catch, which puts defaults in
                // every field.
                xmldoc.Load(Common.SETUP_XML_FILE_PATH);
                XmlElement rootNode = xmldoc.DocumentElement;
                // GetElementsByTagName searches all descendants of the root, not only direct
                // children, and returns an empty list rather than null when nothing matches, so
                // the Count test decides. Only the first match is read; any further color elements
                // are ignored.
                XmlNodeList colorNode = rootNode.GetElementsByTagName("color");

                if (colorNode != null && colorNode.Count > 0)
                {
                    try
                    {
                        // GetAttribute gives an empty string for a missing attribute rather than
                        // throwing, so that field is left blank instead of reaching the catch.
                        // The value is the signed ARGB integer text that BtnSave_Click writes.
                        CPPciture.EditValue = ((XmlElement)colorNode[0]).GetAttribute("picture");
                        CPVideo.EditValue = ((XmlElement)colorNode[0]).GetAttribute("video");
                        CPMusic.EditValue = ((XmlElement)colorNode[0]).GetAttribute("music");
                        CPCaption.EditValue = ((XmlElement)colorNode[0]).GetAttribute("caption");

                    }
                    catch (Exception)
                    {
                        // A throw part-way through can leave some pickers already set;
                        // GetDefaultColorValue then overwrites all four, so the group is never
                        // left half loaded.
                        GetDefaultColorValue();
                    }
                }
                else
                {
                    GetDefaultColorValue();
                }

                // area and min_area are different tag names, so the exact-name lookup keeps them
                // apart even though both use the same p_w to c_h attribute keys.
                XmlNodeList areaNode = rootNode.GetElementsByTagName("area");
                if (areaNode != null && areaNode.Count > 0)
                {
                    try
                    {
                        // The text is taken as stored, with no numeric check. A missing attribute
                        // gives an empty field, which BtnSave_Click later replaces with the area
                        // default.
                        TPictureOriginalWidth.Text = ((XmlElement)areaNode[0]).GetAttribute("p_w");
                        TPictureOriginalHeight.Text = ((XmlElement)areaNode[0]).GetAttribute("p_h");
                        TVideoOriginalWidth.Text = ((XmlElement)areaNode[0]).GetAttribute("v_w");
                        TVideoOriginalHeight.Text = ((XmlElement)areaNode[0]).GetAttribute("v_h");
                        TMusicOriginalWidth.Text = ((XmlElement)areaNode[0]).GetAttribute("m_w");
                        TMusicOriginalHeight.Text = ((XmlElement)areaNode[0]).GetAttribute("m_h");
                        TCaptionOriginalWight.Text = ((XmlElement)areaNode[0]).GetAttribute("c_w");
                        TCaptionOriginalHeight.Text = ((XmlElement)areaNode[0]).GetAttribute("c_h");
                    }
                    catch (Exception)
                    {
                        // As with colours, the whole area group is reset even if some fields were
                        // already filled from the file.
                        GetDefaultAreaValue();
                    }

                }
                else
                {
                    GetDefaultAreaValue();
                }

                XmlNodeList minAreaNode = rootNode.GetElementsByTagName("min_area");
                if (minAreaNode != null && minAreaNode.Count > 0)
                {
                    try
                    {
                        // The minimum sizes come from the min_area element; its attribute keys
                        // must stay the same as those that BtnSave_Click writes under min_area.
                        TPictureMinWidth.Text = ((XmlElement)minAreaNode[0]).GetAttribute("p_w");
                        TPictureMinHeight.Text = ((XmlElement)minAreaNode[0]).GetAttribute("p_h");
                        TVideoMinWidth.Text = ((XmlElement)minAreaNode[0]).GetAttribute("v_w");
                        TVideoMinHeight.Text = ((XmlElement)minAreaNode[0]).GetAttribute("v_h");
                        TMusicMinWidth.Text = ((XmlElement)minAreaNode[0]).GetAttribute("m_w");
                        TMusicMinHeight.Text = ((XmlElement)minAreaNode[0]).GetAttribute("m_h");
                        TCaptionMinWidth.Text = ((XmlElement)minAreaNode[0]).GetAttribute("c_w");
                        TCaptionMinHeight.Text = ((XmlElement)minAreaNode[0]).GetAttribute("c_h");
                    }
                    catch (Exception)
                    {
                        GetDefaultMinAreaValue();
                    }
                }
                else
                {
                    GetDefaultMinAreaValue();
                }

                // The step attribute names read here (width, height, control_width,
                // control_height) must match the ones BtnSave_Click writes, or a saved value will
                // load back as an empty field.
                XmlNodeList stepNode = rootNode.GetElementsByTagName("step");
                if (stepNode != null && stepNode.Count > 0)
                {
                    try
                    {
                        TStepWidth.Text = ((XmlElement)stepNode[0]).GetAttribute("width");
                        TStepHeight.Text = ((XmlElement)stepNode[0]).GetAttribute("height");
                        TStepControlWidth.Text = ((XmlElement)stepNode[0]).GetAttribute("control_width");
                        TStepControlHeight.Text = ((XmlElement)stepNode[0]).GetAttribute("control_height");
                    }
                    catch (Exception)
                    {
                        // Replaces all four step fields, including any set before the throw.
                        GetDefaultStepValue();
                    }
                }
                else
                {
                    GetDefaultStepValue();
                }
            }
            catch (Exception)
            {
                // Reached mainly when loading fails. All four groups get defaults, and these
                // replace any values already filled.
                GetDefaultValue();
            }
            
        }

        private void GetPathDefault()
        {
            //轮播放文件夹
            FolderBrowserDialog FBDialog = new FolderBrowserDialog();
            if (Common.mIsEnglish)
            {
                FBDialog.Description = "Choose Folder";
            }
            else
            {
                FBDialog.Description = "请选择文件夹";
            }
            //选择路径
            FBDialog.SelectedPath = Common.mPlayListPath;
            if (FBDialog.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// 获取默认步长值
        /// </summary>
        private void GetDefaultStepValue()
        {
            // The same step constants are the blank-field fallback in BtnSave_Click.
            TStepWidth.Text = Common.Step_WIDTH.ToString();
            TStepHeight.Text = Common.Step_HEIGHT.ToString();
            TStepControlWidth.Text = Common.Step_Control_WIDTH.ToString();
            TStepControlHeight.Text = Common.Step_Control_HEIGHT.ToString();

        }

        /// <summary>
        /// 获取默认最小区域
        /// </summary>
        private void GetDefaultMinAreaValue()
        {
            // BtnSave_Click uses the same minimum size constants for blank fields.
            TPictureMinWidth.Text = Common.SPLIT_AREA_MIN_WIDTH.ToString();
            TPictureMinHeight.Text = Common.SPLIT_AREA_MIN_HEIGHT.ToString();
            TVideoMinWidth.Text = Common.SPLIT_AREA_MIN_WIDTH.ToString();
            TVideoMinHeight.Text = Common.SPLIT_AREA_MIN_HEIGHT.ToString();
            TMusicMinWidth.Text = Common.SPLIT_AREA_MIN_WIDTH.ToString();
            TMusicMinHeight.Text = Common.SPLIT_AREA_MIN_HEIGHT.ToString();
            TCaptionMinWidth.Text = Common.SPLIT_AREA_MIN_WIDTH.ToString();
            TCaptionMinHeight.Text = Common.SPLIT_AREA_MIN_HEIGHT.ToString();

        }

        /// <summary>
        /// 获取默认区域值
        /// </summary>
        private void GetDefaultAreaValue()
        {
            // BtnSave_Click uses the same area size constants for blank fields.
            TPictureOriginalWidth.Text = Common.SPLIT_AREA_WIDTH.ToString();
            TPictureOriginalHeight.Text = Common.SPLIT_AREA_HEIGHT.ToString();
            TVideoOriginalWidth.Text = Common.SPLIT_AREA_WIDTH.ToString();
            TVideoOriginalHeight.Text = Common.SPLIT_AREA_HEIGHT.ToString();
            TMusicOriginalWidth.Text = Common.SPLIT_AREA_WIDTH.ToString();
            TMusicOriginalHeight.Text = Common.SPLIT_AREA_HEIGHT.ToString();
            TCaptionOriginalWight.Text = Common.SPLIT_AREA_WIDTH.ToString();
            TCaptionOriginalHeight.Text = Common.SPLIT_AREA_HEIGHT.ToString();
        }

        /// <summary>
        /// 获取默认颜色值
        /// </summary>
        private void GetDefaultColorValue()
        {
            // The same colours are the null fallbacks in BtnSave_Click, so Reset and an empty
            // picker save the same values.
            CPPciture.EditValue = Common.PICTURE_COLOR;
            CPVideo.EditValue = Common.VIDEO_COLOR;
            CPMusic.EditValue = Common.MUSIC_COLOR;
            CPCaption.EditValue = Common.CAPTION_COLOR;
        }

        /// <summary>
        /// Fills all four groups from the Common constants. It is used by the outer catch in init
        /// and by BtnReset_Click, and it changes only the editors, never the file.
        /// </summary>
        private void GetDefaultValue()
        {
            GetDefaultColorValue();
            GetDefaultAreaValue();
            GetDefaultMinAreaValue();
            GetDefaultStepValue();
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // A fresh document is built on every save instead of editing the loaded one, so any
            // element or attribute in the file that this form does not handle is dropped when the
            // file is written.
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmldoc.AppendChild(xmldecl);
            // The root is named config. init takes whatever the root element is and searches it by
            // tag name, so the root name is not checked on load, and the order of the four groups
            // below does not matter for reading back.
            XmlElement rootNode = xmldoc.CreateElement("config");
            xmldoc.AppendChild(rootNode);

            XmlElement colorRootNode;
            // Each group has its own try. If one throws, the failure is shown and nothing is
            // saved.
            try
            {
                //颜色参数
                colorRootNode = xmldoc.CreateElement("color");//创建一个<node>节点
                // Example: a picker holding Color.Red gives ToArgb() 0xFFFF0000, which is written
                // as the signed text "-65536", and init loads that text back. A null EditValue
                // writes Common.PICTURE_COLOR as is. The cast unboxes, so an EditValue that is not
                // a Color throws and the catch below reports it.
                colorRootNode.SetAttribute("picture", CPPciture.EditValue == null ? Common.PICTURE_COLOR : ((Color)CPPciture.EditValue).ToArgb().ToString()); //设置该节点picture属性
                colorRootNode.SetAttribute("video", CPVideo.EditValue == null ? Common.VIDEO_COLOR : ((Color)CPVideo.EditValue).ToArgb().ToString()); //设置该节点video属性
                colorRootNode.SetAttribute("music", CPMusic.EditValue == null ? Common.MUSIC_COLOR : ((Color)CPMusic.EditValue).ToArgb().ToString()); //设置该节点music属性
                colorRootNode.SetAttribute("caption", CPCaption.EditValue == null ? Common.CAPTION_COLOR : ((Color)CPCaption.EditValue).ToArgb().ToString()); //设置该节点caption属性
                rootNode.AppendChild(colorRootNode);
            }
            catch (Exception ex)
            {
                // Returning here, before xmldoc.Save, leaves the file on disk exactly as it was.
                MessageBox.Show((Common.mIsEnglish ? "Save Failed！ " : "保存设置失败！ ") + ex.Message);
                return;
            }
           

            XmlElement areaRootNode;
            try
            {
                //常规区域
                areaRootNode = xmldoc.CreateElement("area");//创建一个<node>节点
                // TrimEnd strips trailing white space. Empty text writes the
                // default. The text is not checked as a number, so it is stored as typed.
                areaRootNode.SetAttribute("p_w", string.IsNullOrEmpty(TPictureOriginalWidth.Text) ? Common.SPLIT_AREA_WIDTH.ToString() : TPictureOriginalWidth.Text.TrimEnd()); //设置该节点 p_w属性
                areaRootNode.SetAttribute("p_h", string.IsNullOrEmpty(TPictureOriginalHeight.Text) ? Common.SPLIT_AREA_HEIGHT.ToString(): TPictureOriginalHeight.Text.TrimEnd()); //设置该节点p_h属性
                areaRootNode.SetAttribute("v_w", string.IsNullOrEmpty(TVideoOriginalWidth.Text) ? Common.SPLIT_AREA_WIDTH.ToString() : TVideoOriginalWidth.Text.TrimEnd()); //设置该节点 v_w属性
                areaRootNode.SetAttribute("v_h", string.IsNullOrEmpty(TVideoOriginalHeight.Text) ? Common.SPLIT_AREA_HEIGHT.ToString() : TVideoOriginalHeight.Text.TrimEnd()); //设置该节点v_h属性
                areaRootNode.SetAttribute("m_w", string.IsNullOrEmpty(TMusicOriginalWidth.Text) ? Common.SPLIT_AREA_WIDTH.ToString() : TMusicOriginalWidth.Text.TrimEnd()); //设置该节点m_w属性
                areaRootNode.SetAttribute("m_h", string.IsNullOrEmpty(TMusicOriginalHeight.Text) ? Common.SPLIT_AREA_HEIGHT.ToString() : TMusicOriginalHeight.Text.TrimEnd()); //设置该节点m_h属性
                areaRootNode.SetAttribute("c_w", string.IsNullOrEmpty(TCaptionOriginalWight.Text) ? Common.SPLIT_AREA_WIDTH.ToString() : TCaptionOriginalWight.Text.TrimEnd()); //设置该节点c_w属性
                areaRootNode.SetAttribute("c_h", string.IsNullOrEmpty(TCaptionOriginalHeight.Text) ? Common.SPLIT_AREA_HEIGHT.ToString() : TCaptionOriginalHeight.Text.TrimEnd()); //设置该节点c_h属性
                rootNode.AppendChild(areaRootNode);

            }
            catch (Exception ex)
            {
                MessageBox.Show((Common.mIsEnglish ? "Save Failed！ " : "保存设置失败！ ") + ex.Message);
                return;
            }
           
            XmlElement areaMinRootNode;
            try {
                //最小区域
                areaMinRootNode = xmldoc.CreateElement("min_area");//创建一个<node>节点
                // Uses the same rule as the area group (empty text gives the default, other text
                // is trimmed at the end), but with the minimum-size constants.
                areaMinRootNode.SetAttribute("p_w", string.IsNullOrEmpty(TPictureMinWidth.Text) ? Common.SPLIT_AREA_MIN_WIDTH.ToString() : TPictureMinWidth.Text.TrimEnd()); //设置该节点 p_w属性
                areaMinRootNode.SetAttribute("p_h", string.IsNullOrEmpty(TPictureMinHeight.Text) ? Common.SPLIT_AREA_MIN_HEIGHT.ToString() : TPictureMinHeight.Text.TrimEnd()); //设置该节点p_h属性
                areaMinRootNode.SetAttribute("v_w", string.IsNullOrEmpty(TVideoMinWidth.Text) ? Common.SPLIT_AREA_MIN_WIDTH.ToString() : TVideoMinWidth.Text.TrimEnd()); //设置该节点 v_w属性
                areaMinRootNode.SetAttribute("v_h", string.IsNullOrEmpty(TVideoMinHeight.Text) ? Common.SPLIT_AREA_MIN_HEIGHT.ToString() : TVideoMinHeight.Text.TrimEnd()); //设置该节点v_h属性
                areaMinRootNode.SetAttribute("m_w", string.IsNullOrEmpty(TMusicMinWidth.Text) ? Common.SPLIT_AREA_MIN_WIDTH.ToString() : TMusicMinWidth.Text.TrimEnd()); //设置该节点m_w属性
                areaMinRootNode.SetAttribute("m_h", string.IsNullOrEmpty(TMusicMinHeight.Text) ? Common.SPLIT_AREA_MIN_HEIGHT.ToString() : TMusicMinHeight.Text.TrimEnd()); //设置该节点m_h属性
                areaMinRootNode.SetAttribute("c_w", string.IsNullOrEmpty(TCaptionMinWidth.Text) ? Common.SPLIT_AREA_MIN_WIDTH.ToString() : TCaptionMinWidth.Text.TrimEnd()); //设置该节点c_w属性
                areaMinRootNode.SetAttribute("c_h", string.IsNullOrEmpty(TCaptionMinHeight.Text) ? Common.SPLIT_AREA_MIN_HEIGHT.ToString() : TCaptionMinHeight.Text.TrimEnd()); //设置该节点c_h属性
                rootNode.AppendChild(areaMinRootNode);

            }
            catch (Exception ex)
            {
                // Any failure in this group also stops the save before the file is touched.
                MessageBox.Show((Common.mIsEnglish ? "Save Failed！ " : "保存设置失败！ ") + ex.Message);
                return;
            }
           

            XmlElement stepRootNode;
            try
            {
                //步长设置
                stepRootNode = xmldoc.CreateElement("step");//创建一个<node>节点
                // Example: a TStepWidth of "10 " is stored as "10", and an empty TStepWidth stores
                // Common.Step_WIDTH.
                stepRootNode.SetAttribute("width", string.IsNullOrEmpty(TStepWidth.Text)? Common.Step_WIDTH.ToString(): TStepWidth.Text.TrimEnd()); //设置该节点width属性
                stepRootNode.SetAttribute("height", string.IsNullOrEmpty(TStepHeight.Text) ? Common.Step_HEIGHT.ToString() : TStepHeight.Text.TrimEnd()); //设置该节点height属性
                stepRootNode.SetAttribute("control_width", string.IsNullOrEmpty(TStepControlWidth.Text) ? Common.Step_Control_WIDTH.ToString() : TStepControlWidth.Text.TrimEnd()); //设置该节点control_width属性
                stepRootNode.SetAttribute("control_height", string.IsNullOrEmpty(TStepControlHeight.Text) ? Common.Step_Control_HEIGHT.ToString() : TStepControlHeight.Text.TrimEnd()); //设置该节点control_height属性
                rootNode.AppendChild(stepRootNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show((Common.mIsEnglish ? "Save Failed！ " : "保存设置失败！ ") + ex.Message);
                return;
            }

            try
            {
                // The file is written only here, after all four groups were built without error;
                // Save replaces its whole content.
                xmldoc.Save(Common.SETUP_XML_FILE_PATH);
                // Writes the same XML text to the console output; this has no effect on the saved
                // file.
                Console.Write(xmldoc.OuterXml);

                if (Common.mIsEnglish)
                {
                    MessageBox.Show("Save Success！");
                }
                else
                {
                    MessageBox.Show("保存设置成功！");
                }
            }
            catch (Exception ex)
            {
                // Write failures such as a missing folder or denied access end up here. The
                // editors keep their values, so the user can press Save again.
                if (Common.mIsEnglish)
                {
                    MessageBox.Show("Save Failed！ " + ex.Message);
                }
                else
                {
                    MessageBox.Show("保存设置失败！ " + ex.Message);
                }
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the editors are reset; the file keeps the previous settings until Save is
            // pressed.
            GetDefaultValue();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving, so edits made since the last Save are discarded.
            this.Close();
        }
    }
}
