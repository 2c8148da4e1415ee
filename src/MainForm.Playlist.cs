/*
 * Validates, generates and reopens the playlist, and lets the user drag rows to reorder them in
 * the media file grid. createXmlFile gathers the list models from CBList, checks the device size,
 * asks CreateXmlFile.CheckPlaylist for "OK", and then generates the playlist either after a folder
 * choice (save) or directly (preview). Opening a file reads the playlist straight into the shared
 * fields mProgramList, mMediaList and mClipsDataTableList, which generation and the grid code also
 * use. Reordering depends on MouseDown, MouseMove and MouseUp firing in that order, passing state
 * through mDownHitInfo, mUpHitInfo and mDragRows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SplitScreenTool.forms;
using SplitScreenTool.model;
using SplitScreenTool.user_control;
using DevExpress.XtraEditors.Repository;
using System.IO;

namespace SplitScreenTool
{
    public partial class MainForm : Form
    {
        //创建XML文件
        private bool createXmlFile(bool save)
        {

            //放航清单
            List<ListModel> lstListModel = new List<ListModel>();
            // Each combo item is cast to ListModel, so every item in CBList must be one or the
            // cast throws.
            for (int i = 0; i < CBList.Properties.Items.Count; i++)
            {
                lstListModel.Add((ListModel)CBList.Properties.Items[i]);
            }

            // Only empty text is rejected here; a value made only of spaces passes this check and
            // reaches CheckPlaylist.
            if (string.IsNullOrEmpty(TWidth.Text) || string.IsNullOrEmpty(THeight.Text))
            {
                if (Common.mIsEnglish)
                {
                    MessageBox.Show("Device Width Or Height is null！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show("设备的长或宽为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return false;
            }

            // TrimEnd removes trailing whitespace only. CheckPlaylist returns "OK" on success; any
            // other non-empty text is shown as the error further down.
            string result = CreateXmlFile.CheckPlaylist(TWidth.Text.TrimEnd(), THeight.Text.TrimEnd(), lstListModel, mProgramList, mMediaList, mClipsDataTableList);
            if (string.IsNullOrEmpty(result))
            {
                if (Common.mIsEnglish)
                {
                    MessageBox.Show("Unknown error！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show("未知错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return false;
            }
            else
            {
                // The comparison is exact and case-sensitive, so "ok" counts as an error message.
                if (result.Equals("OK"))
                {
                    if (save)
                    {
                        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

                        if (Common.mIsEnglish)
                        {
                            folderBrowserDialog.Description = "Select Folder";
                        }
                        else
                        {
                            folderBrowserDialog.Description = "选择文件夹";
                        }

                        // The dialog opens at the current playlist path so repeated saves start
                        // from the last folder.
                        folderBrowserDialog.SelectedPath = Common.mPlayListPath;
                        // If the dialog is cancelled nothing is generated, and the method still
                        // falls through to return true.
                        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                        {
                            string selectedPath = folderBrowserDialog.SelectedPath;
                            // The chosen folder is normalised to end in a Playlist folder. For
                            // example, D:\Out becomes D:\Out\Playlist, and D:\ becomes
                            // D:\Playlist. Any path that already contains "Playlist" anywhere,
                            // matched case-sensitively, is kept as it is.
                            if (!selectedPath.Contains("Playlist"))
                            {
                                if (selectedPath.EndsWith("\\"))
                                {
                                    Common.mPlayListPath = selectedPath + "Playlist";
                                }
                                else
                                {
                                    Common.mPlayListPath = selectedPath + "\\Playlist";
                                }
                            }
                            else
                            {
                                Common.mPlayListPath = selectedPath;
                            }
                            //改变控件的状态
                            SetEnable(false);
                            // Controls are disabled and StartCopy runs before generation, so both
                            // happen even if CreatePlaylist then fails.
                            StartCopy();
                            String createResult = CreateXmlFile.CreatePlaylist(TWidth.Text.TrimEnd(), THeight.Text.TrimEnd(), lstListModel, mProgramList, mMediaList, mClipsDataTableList, save);
                            // On failure the save path shows a fixed message and not the text
                            // CreatePlaylist returned.
                            if (string.IsNullOrEmpty(createResult) || !createResult.Equals("OK"))
                            {
                                if (Common.mIsEnglish)
                                {
                                    MessageBox.Show("Unknown Error！", "error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                else
                                {
                                    MessageBox.Show("生成播放列表时，出现未知错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Preview generates without asking for a folder. A failure is shown and
                        // the preview does not open.
                        string createResult = CreateXmlFile.CreatePlaylist(TWidth.Text.TrimEnd(), THeight.Text.TrimEnd(), lstListModel, mProgramList, mMediaList, mClipsDataTableList, save);
                        if (!createResult.Equals("OK"))
                        {
                            // Unlike the save path, the preview path shows the text CreatePlaylist
                            // returned.
                            MessageBox.Show(createResult, "error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(result, "error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Reached after a successful save, after a successful preview generation and after
                // a cancelled folder dialog.
                return true;
            }
        }

        //预览
        private void BtnPreView_Click(object sender, EventArgs e)
        {
            // The preview form opens only when generation succeeded. It is modal and is disposed
            // once it closes.
            if (createXmlFile(false))
            {
                PreviewForm mPreviewForm = new PreviewForm();
                mPreviewForm.ShowDialog();
                mPreviewForm.Dispose();
            }
        }

        //放弃
        private void BtnGiveup_Click(object sender, EventArgs e)
        {
            string message = "";
            DialogResult dr;
            //切换语言
            if (Common.mIsEnglish)
            {
                message = "Are you sure give up？";
            }
            else
            {
                message = "确定要放弃吗？";
            }
            // The caption stays "Give up" in both languages; only the question text is switched.
            dr = MessageBox.Show(message, "Give up", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // The form is reset only when the user confirms with Yes.
                init();
            }
        }

        //打开..
        private void BtnOpen_Click(object sender, EventArgs e)
        {

            // init runs before the file dialog, so the form is reset even if the user then
            // cancels.
            init();

            OpenFileDialog openFileClass = new OpenFileDialog();
            openFileClass.Filter = Common.CONFIG_FILE;
            if (openFileClass.ShowDialog() == DialogResult.OK)
            {
                List<ListModel> lstListModel = new List<ListModel>();
                string width = null;
                string height = null;
                // ReadPlaylist writes directly into the shared fields, so they are replaced even
                // when one of the checks below then rejects the file. The empty list created above
                // is overwritten by the out parameter.
                CreateXmlFile.ReadPlaylist(openFileClass.FileName, out width, out height, out lstListModel, out mProgramList, out mMediaList, out mClipsDataTableList);


                // The checks run in a fixed order and only the first empty or null part is
                // reported; the form stays in its reset state in every such case.
                if (lstListModel == null || lstListModel.Count <= 0)
                {

                    if (Common.mIsEnglish)
                    {
                        MessageBox.Show("No List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("没有找到播放列表！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (mProgramList == null || mProgramList.Count <= 0)
                {
                    if (Common.mIsEnglish)
                    {
                        MessageBox.Show("No Program", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("没有找到播放项目！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (mMediaList == null || mMediaList.Count <= 0)
                {
                    if (Common.mIsEnglish)
                    {
                        MessageBox.Show("No SplitArea", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("没有找到分区信息！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (mClipsDataTableList == null || mClipsDataTableList.Count <= 0)
                {
                    if (Common.mIsEnglish)
                    {
                        MessageBox.Show("No Media", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("没有找到播放文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // ReadOnly is cleared before the loaded size is written into the boxes.
                    TWidth.Properties.ReadOnly = false;
                    THeight.Properties.ReadOnly = false;
                    TWidth.Text = width;
                    THeight.Text = height;
                    //将清单名称加入下拉框
                    CBList.Properties.Items.AddRange(lstListModel);
                    CBList.SelectedIndex = 0;

                    BtnNewList.Enabled = false;
                    BtnOpen.Enabled = false;

                    BtnPreView.Enabled = true;
                    BtnSave.Enabled = true;
                    BtnGiveup.Enabled = true;
                    // The current clip table and split area are cleared so nothing from before the
                    // load stays selected.
                    mCurrentClipDataTable = null;
                    mCurrentSplitAreaControl = null;

                    BtnAddList.Enabled = true;
                    BtnAddProgram.Enabled = true;
                    CklModelValue.Enabled = true;
                    ComPlayModel.Enabled = true;
                    TimerStart.Enabled = true;
                    TimerEnd.Enabled = true;
                    BtnOpenProgramBg.Enabled = true;


                    // The remove buttons are enabled only when more than one list or program was
                    // loaded.
                    if (lstListModel.Count > 1)
                    {
                        BtnRemoveList.Enabled = true;
                    }
                    if (mProgramList.Count > 1)
                    {
                        BtnRemoveProgram.Enabled = true;
                    }
                }
            }

        }

        //设置..
        private void BtnSetup_Click(object sender, EventArgs e)
        {
            SetupForm setupForm = new SetupForm();
            setupForm.ShowDialog();
            // Common.init runs after the setup dialog closes, whatever button closed it.
            Common.init();
        }

        #region MediaList Move

        //鼠标按下
        private void GVControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Drag state is cleared on every press, so a drag can only come from the latest press.
            mDownHitInfo = null;
            mUpHitInfo = null;
            mDragRows = false;
            // The hit info is computed in grid view coordinates from the press point and keeps the
            // pressed row handle.
            mDownHitInfo = GVMediaFileList.CalcHitInfo(new Point(e.X, e.Y));
        }

        //鼠标移动
        private void GVControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Movement counts only after a press in this grid and only with the left button held.
            if (mDownHitInfo == null) return;
            if (e.Button != MouseButtons.Left) return;

            // The rectangle is centred on the press point and sized by SystemInformation.DragSize.
            // With a 4x4 size and a press at (100,50) it spans x 98 to 101, so moving to (102,50)
            // leaves it and starts a drag.
            Rectangle rectangle = new Rectangle(
                new Point(
                    mDownHitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2,
                    mDownHitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2),
                    SystemInformation.DragSize);
            if (!rectangle.Contains(new Point(e.X, e.Y)))
            {
                // Once set, mDragRows stays true until the next MouseDown, even if the pointer
                // moves back.
                mDragRows = true;
            }
        }

        //鼠标松开
        private void GVControl_MouseUp(object sender, MouseEventArgs e)
        {

            if (mDragRows)
            {
                mUpHitInfo = GVMediaFileList.CalcHitInfo(new Point(e.X, e.Y));

                // The focused row is used as the row being dragged; its values are copied into the
                // new position.
                DataRow dataRow = GVMediaFileList.GetFocusedDataRow();

                // The handler assumes sender is a GridControl bound to a DataTable; the as casts
                // give null otherwise.
                DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
                DataTable dtSource = grid.DataSource as DataTable;
                // Drops are ignored when they land outside the data rows or back on the row the
                // drag started from, and drags are ignored when they start outside the data rows.
                if (mUpHitInfo.RowHandle < 0 || mUpHitInfo.RowHandle > dtSource.Rows.Count || mUpHitInfo.RowHandle == mDownHitInfo.RowHandle || mDownHitInfo.RowHandle < 0)
                {
                    return;
                }
                else
                {
                    // Clone copies the schema and TableName but no rows; the table is rebuilt in
                    // the new order.
                    DataTable dtCloned = dtSource.Clone();
                    for (int i = 0; i < dtSource.Rows.Count; i++)
                    {
                        // With rows A,B,C,D, dragging A (0) onto C (2) gives B,A,C,D, and dragging
                        // D (3) onto B (1) gives A,D,B,C. The dragged row is placed before the
                        // target and skipped at its old index.
                        if (i == mUpHitInfo.RowHandle)
                        {
                            // For a move down by exactly one, the target is added first. Otherwise
                            // dragging A onto B would rebuild A,B unchanged instead of B,A.
                            if (mUpHitInfo.RowHandle - mDownHitInfo.RowHandle == 1)
                            {
                                dtCloned.Rows.Add(dtSource.Rows[i].ItemArray);
                                dtCloned.Rows.Add(dataRow.ItemArray);
                            }
                            else
                            {
                                dtCloned.Rows.Add(dataRow.ItemArray);
                                dtCloned.Rows.Add(dtSource.Rows[i].ItemArray);
                            }
                        }
                        else if (i == mDownHitInfo.RowHandle)
                        {
                            continue;
                        }
                        else
                        {
                            dtCloned.Rows.Add(dtSource.Rows[i].ItemArray);
                        }
                    }

                    // The rebuilt table replaces the stored one with the same TableName, which
                    // Clone kept; only the first match is replaced.
                    for (int i = 0; i < mClipsDataTableList.Count; i++)
                    {
                        if (mClipsDataTableList[i].TableName.Equals(dtCloned.TableName))
                        {
                            mClipsDataTableList[i] = dtCloned;
                            break;
                        }
                    }

                    // The rebuilt table becomes current so that LoadCurrentClipMediaData shows the
                    // new order.
                    mCurrentClipDataTable = dtCloned;
                    LoadCurrentClipMediaData();
                }
            }
        }

        //鼠标进入
        private void GVControl_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag entering the grid is offered the Copy effect without checking the data.
            e.Effect = DragDropEffects.Copy;
        }

        //鼠标放下
        private void GVControl_DragDrop(object sender, DragEventArgs e)
        {

        }

        //绘制行序号
        private void GVMediaFileList_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Row handles start at zero, so the indicator shows handle plus one, for example 1
                // for handle 0.
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }
        #endregion

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            // The help form is shown modally on top of the main form.
            Help help = new Help();
            help.ShowDialog();
        }
    }
}
