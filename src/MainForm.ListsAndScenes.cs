/*
 * Edits the play lists of a split-screen layout and the scenes in each list. A list carries a
 * schedule (every day, one date, chosen weekdays or chosen months) and a start and end time. A
 * scene belongs to a list through its ListId, and its area controls are rebuilt from mMediaList.
 * mProgramList, mMediaList and mClipsDataTableList hold every scene, area and clip table; the
 * combo boxes only show the selected list's part of them. Changing the selected list fills the
 * schedule editors and the scene combo, and selecting a scene rebuilds the canvas. The flags
 * mCreateNewPlayList and mSwitchPlayList stop these handlers from firing, or from writing back,
 * while the code fills the editors itself.
 */
using DevExpress.XtraEditors.Controls;
using SplitScreenTool.model;
using SplitScreenTool.user_control;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SplitScreenTool
{
    /// <summary>
    /// 分屏工具
    /// </summary>
    public partial class MainForm : Form
    {
        #region 播放表事件

        /// <summary>
        /// 更改播放表
        /// </summary>
        private void CBList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BtnAddList_Click and BtnNewList_Click select their new list while this flag is set,
            // and they fill the editors themselves.
            if (mCreateNewPlayList) return;
            ListModel lm = (ListModel)CBList.SelectedItem;
            if (lm == null) return;

            // With this set, the time handlers still check the range but do not store the editors'
            // values into a list while they are being loaded.
            mSwitchPlayList = true;
            // Clears the checks left from the previously shown list.
            CklModelValue.EditValue = "";
            //重复模式

            if (lm.IsEveryDay)
            {
                // Setting the index runs ComPlayModel_SelectedIndexChanged, which writes the mode
                // back into this list. If no branch matches, the mode box keeps whatever index it
                // had.
                ComPlayModel.SelectedIndex = 0;
            }
            else if (!string.IsNullOrEmpty(lm.Day))
            {
                // Must run before the mode index is set. Changing the index stores the date box's
                // value in the list, which would overwrite its own date.
                DtpModelValue.Value = DateTime.Parse(lm.Day);
                ComPlayModel.SelectedIndex = 1;
            }
            else if (!string.IsNullOrEmpty(lm.Week))
            {
                // If the index was already 2, no change event fires, so the items are filled here
                // as well before the checks are set.
                ComPlayModel.SelectedIndex = 2;
                CklModelValue.Properties.Items.Clear();
                initWeekItems();
                // Week holds 1-based item numbers, so "1,3" checks the first and third weekday
                // items.
                setCheckState(lm.Week);
            }
            else if (!string.IsNullOrEmpty(lm.Month))
            {
                ComPlayModel.SelectedIndex = 3;
                CklModelValue.Properties.Items.Clear();
                initMonthItems();
                setCheckState(lm.Month);
            }

            //时间
            TimerStart.EditValue = lm.StartTime;
            // While the values are loaded, CheckTimer can refuse a mixed pair. Going from a list
            // at 09:00:00–18:00:00 to one at 19:00:00–20:00:00, start 19:00:00 meets end 18:00:00
            // and is refused. The editing groups are disabled until end becomes 20:00:00 and the
            // check passes.
            TimerEnd.EditValue = lm.EndTime;

            // The scene combo and the canvas are emptied before they are filled with this list's
            // scenes.
            CBProgram.Properties.Items.Clear();
            PnlContent.Controls.Clear();
            List<ProgramModel> programList = new List<ProgramModel>();
            // Scenes are picked from the master list by ListId. The combo only ever shows one
            // list's scenes.
            for (int i = 0; i < mProgramList.Count; i++)
            {
                if (lm.Id == mProgramList[i].ListId)
                {
                    programList.Add(mProgramList[i]);
                }
            }
            CBProgram.Properties.Items.AddRange(programList);
            // Selecting index 0 runs CBProgram_SelectedIndexChanged, which draws that scene. A
            // list with no scenes leaves the canvas empty.
            if (CBProgram.Properties.Items.Count > 0)
                CBProgram.SelectedIndex = 0;

            // The flag is cleared only after the times and the scene have been loaded.
            mSwitchPlayList = false;
        }

        /// <summary>
        /// 设置复选框的选中状态
        /// </summary>
        /// <param name="value"></param>
        private void setCheckState(string value)
        {
            // value is a comma list of 1-based item numbers such as "2,5,11". Callers pass it only
            // after an IsNullOrEmpty check.
            string[] arr_num = value.Split(',');
            if (arr_num != null && arr_num.Length > 0)
            {
                for (int i = 0; i < arr_num.Length; i++)
                {
                    // An entry that is not a number, or that falls outside the items, throws here.
                    // Only that entry is skipped.
                    try
                    {
                        int item_num = int.Parse(arr_num[i]);
                        // Number n checks item n-1, so "11" checks the eleventh month.
                        CklModelValue.Properties.Items[item_num - 1].CheckState = CheckState.Checked;
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// 新建播放表
        /// </summary>
        private void BtnAddList_Click(object sender, EventArgs e)
        {
            // Set first, so selecting the new list and its scene below skips both change handlers.
            // The time handlers also leave the old list alone.
            mCreateNewPlayList = true;
            // The editors are set before the list is built, because the new list copies its times
            // from them.
            TimerStart.EditValue = "09:00:00";
            TimerEnd.EditValue = "18:00:00";
            ListModel lm = new ListModel();
            // The new id is one above the highest list id, so lists 1 and 3 give 4. Removing the
            // highest list lets its id be used again.
            lm.Id = GetMaxListId() + 1;
            lm.DisplayName = "列表 " + lm.Id;
            lm.StartTime = TimerStart.EditValue.ToString();
            lm.EndTime = TimerEnd.EditValue.ToString();
            lm.IsEveryDay = true;
            CBList.Properties.Items.Add(lm);
            CBList.SelectedItem = lm;
            // The mode handler marks the new list, which is now selected, as every day.
            ComPlayModel.SelectedIndex = 0;
            CklModelValue.EditValue = "";
            ComPlayModel.Enabled = true;
            TimerStart.Enabled = true;
            TimerEnd.Enabled = true;
            CBProgram.Properties.Items.Clear();
            PnlContent.Controls.Clear();
            // The scene change handler is skipped here, so the old scene's background goes too.
            PnlContent.BackgroundImage?.Dispose();
            PnlContent.BackgroundImage = null;
            TxtProgramBackground.Text = "";

            // A new list starts with one scene whose inner id is 1.
            ProgramModel pm = new ProgramModel();
            pm.ListId = lm.Id;
            int innerId = 1;
            pm.InnerId = innerId;
            // Scene ids have the form "listId_innerId", for example "4_1". Clip tables are found
            // by the media ids of the scene's areas, which start with this id and "_".
            pm.Id = lm.Id + "_" + innerId;
            pm.DisplayName = "场景 " + pm.Id;
            CBProgram.Properties.Items.Add(pm);
            // The scene change handler is skipped under the flag, so the canvas and background
            // were cleared by hand above.
            CBProgram.SelectedIndex = 0;
            mProgramList.Add(pm);
            BtnAddProgram.Enabled = true;
            // A list's only scene cannot be removed.
            BtnRemoveProgram.Enabled = false;
            BtnOpenProgramBg.Enabled = true;
            BtnAddImage.Enabled = true;
            BtnAddCaption.Enabled = true;
            BtnAddVideo.Enabled = true;
            BtnAddBgMusic.Enabled = true;
            // The current clip table and area are dropped before LoadCurrentClipMediaData runs, so
            // it is called with no current table or area.
            mCurrentClipDataTable = null;
            mCurrentSplitAreaControl = null;
            LoadCurrentClipMediaData();

            // The remove button is enabled only while more than one list exists, so the button
            // cannot remove the last list.
            if (CBList.Properties.Items.Count > 1)
            {
                BtnRemoveList.Enabled = true;
            }
            else
            {
                BtnRemoveList.Enabled = false;
            }
            mCreateNewPlayList = false;
        }

        /// <summary>
        /// 获取最大的播放表id
        /// </summary>
        /// <returns></returns>
        private int GetMaxListId()
        {
            // Returns 0 when there are no lists, so the first id handed out is 1.
            int value = 0;
            for (int i = 0; i < CBList.Properties.Items.Count; i++)
            {
                if (((ListModel)CBList.Properties.Items[i]).Id > value)
                {
                    value = ((ListModel)CBList.Properties.Items[i]).Id;
                }
            }
            return value;
        }

        /// <summary>
        /// 获取最大的场景的内部Id
        /// </summary>
        /// <returns></returns>
        private int GetMaxProgramId()
        {
            // Only the scenes in the combo are counted, which are the selected list's scenes.
            // Inner ids therefore count up within each list, and an empty combo gives 0.
            int value = 0;
            for (int i = 0; i < CBProgram.Properties.Items.Count; i++)
            {
                if (((ProgramModel)CBProgram.Properties.Items[i]).InnerId > value)
                {
                    value = ((ProgramModel)CBProgram.Properties.Items[i]).InnerId;
                }
            }
            return value;
        }

        /// <summary>
        /// 删除播放表
        /// </summary>
        private void BtnRemoveList_Click(object sender, EventArgs e)
        {
            ListModel curlist = (ListModel)CBList.SelectedItem;
            if (curlist == null) return;
            int curIndex = CBList.SelectedIndex;
            if (curIndex < 0) return;
            // The canvas and the scene combo are emptied before the data behind them is removed.
            PnlContent.Controls.Clear();
            CBProgram.Properties.Items.Clear();

            mCurrentClipDataTable = null;
            mCurrentSplitAreaControl = null;
            LoadCurrentClipMediaData();
            //移除该播放表中所有场景对应的clips和medias
            for (int i = 0; i < mProgramList.Count; i++)
            {
                if (curlist.Id == mProgramList[i].ListId)
                {
                    for (int j = 0; j < mClipsDataTableList.Count; j++)
                    {
                        // Clip tables are tied to a scene only through their name, the media id
                        // of their area, which starts with the scene id and "_".
                        if (mClipsDataTableList[j].TableName.StartsWith(mProgramList[i].Id + "_"))
                        {
                            mClipsDataTableList.RemoveAt(j);
                            // The index steps back after RemoveAt so that the table which moved
                            // into slot j is not skipped.
                            j--;
                        }
                    }
                    // Media entries are tied to their scene by ProgramId.
                    mMediaList.RemoveAll(media => media.ProgramId == mProgramList[i].Id);
                    mProgramList.RemoveAt(i);
                    // The same step back as above, for the scene list.
                    i--;
                }
            }
            CBList.Properties.Items.RemoveAt(curIndex);
            // Removing the first list selects the new first list. Otherwise the list before the
            // removed one is chosen: of three lists, removing index 2 selects index 1.
            if (curIndex == 0)
            {
                CBList.SelectedIndex = 0;
            }
            else
            {
                if (CBList.Properties.Items.Count >= curIndex)
                {
                    CBList.SelectedIndex = curIndex - 1;
                }
                else
                {
                    CBList.SelectedIndex = 0;
                }
            }

            //删至只剩一个播放表时禁用删除按钮
            if (CBList.Properties.Items.Count > 1)
            {
                BtnRemoveList.Enabled = true;
            }
            else
            {
                BtnRemoveList.Enabled = false;
            }
        }

        /// <summary>
        /// The mode index means 0 every day, 1 one date, 2 chosen weekdays and 3 chosen months.
        /// </summary>
        private void ComPlayModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every-day mode needs no value, so the value panel is disabled.
            PnlModelValue.Enabled = ComPlayModel.SelectedIndex > 0;

            // A date uses the picker. Weekdays and months use the check list.
            if (ComPlayModel.SelectedIndex == 1)
            {
                DtpModelValue.Visible = true;
                CklModelValue.Visible = false;
            }
            else
            {
                DtpModelValue.Visible = false;
                CklModelValue.Visible = true;
            }

            // The controls above update even when no list is selected. Only the list data needs
            // one.
            if (CBList.SelectedIndex < 0) return;
            ListModel currentList = (ListModel)CBList.SelectedItem;
            if (currentList == null) return;

            if (ComPlayModel.SelectedIndex == 0)
            {
                // Only the flag is set. Any stored Day, Week or Month stays in the list.
                currentList.IsEveryDay = true;
            }
            else
            {
                currentList.IsEveryDay = false;
                if (ComPlayModel.SelectedIndex == 1)
                {
                    currentList.Month = null;
                    currentList.Week = null;
                    // Choosing the date mode stores the picker's current date at once. The other
                    // two schedule values are cleared.
                    currentList.Day = DtpModelValue.Value.ToString("yyyy-MM-dd");
                }
                else if (ComPlayModel.SelectedIndex == 2)
                {
                    // Weekday and month modes only refill the check list here, which drops any
                    // checks. The list's Week or Month changes only when the check list closes.
                    initWeekItems();
                }
                else if (ComPlayModel.SelectedIndex == 3)
                {
                    initMonthItems();
                }
            }
        }

        /// <summary>
        /// 初始化月份
        /// </summary>
        private void initMonthItems()
        {
            // Twelve items. Item i stands for number i+1, the numbering used by setCheckState and
            // CklModelValue_Closed.
            CklModelValue.Properties.Items.Clear();
            CklModelValue.Properties.Items.Add("元月");
            CklModelValue.Properties.Items.Add("二月");
            CklModelValue.Properties.Items.Add("三月");
            CklModelValue.Properties.Items.Add("四月");
            CklModelValue.Properties.Items.Add("五月");
            CklModelValue.Properties.Items.Add("六月");
            CklModelValue.Properties.Items.Add("七月");
            CklModelValue.Properties.Items.Add("八月");
            CklModelValue.Properties.Items.Add("九月");
            CklModelValue.Properties.Items.Add("十月");
            CklModelValue.Properties.Items.Add("十一月");
            CklModelValue.Properties.Items.Add("十二月");
        }
        /// <summary>
        /// 初始化星期
        /// </summary>
        private void initWeekItems()
        {
            // Seven items, and the first one is number 1.
            CklModelValue.Properties.Items.Clear();
            CklModelValue.Properties.Items.Add("星期一");
            CklModelValue.Properties.Items.Add("星期二");
            CklModelValue.Properties.Items.Add("星期三");
            CklModelValue.Properties.Items.Add("星期四");
            CklModelValue.Properties.Items.Add("星期五");
            CklModelValue.Properties.Items.Add("星期六");
            CklModelValue.Properties.Items.Add("星期日");
        }

        /// <summary>
        /// 获取选中状态的月份或者星期
        /// </summary>
        private void CklModelValue_Closed(object sender, ClosedEventArgs e)
        {
            ListModel currentList = (ListModel)CBList.SelectedItem;
            if (currentList == null) return;

            // Collects the 1-based numbers of the checked items. With items 1 and 4 checked,
            // "1,4," is built and trimmed to "1,4".
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < CklModelValue.Properties.Items.Count; i++)
            {
                if (CklModelValue.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    sb.Append((i + 1) + ",");
                }
            }

            // With nothing checked, all three schedule values are cleared and IsEveryDay is left
            // as it was.
            if (sb.Length == 0)
            {
                currentList.Day = null;
                currentList.Month = null;
                currentList.Week = null;
            }
            else
            {
                if (sb.Length > 1) //去掉最后一个逗号
                {
                    sb = sb.Remove(sb.Length - 1, 1);
                }
                // The numbers are stored as Week in mode 2 or as Month in mode 3. In any other
                // mode nothing is written.
                if (ComPlayModel.SelectedIndex == 2)
                {
                    currentList.Day = null;
                    currentList.Month = null;
                    currentList.Week = sb.ToString();
                }
                else if (ComPlayModel.SelectedIndex == 3)
                {
                    currentList.Day = null;
                    currentList.Week = null;
                    currentList.Month = sb.ToString();
                }
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        private void DtpModelValue_ValueChanged(object sender, EventArgs e)
        {
            // Each date change is stored as yyyy-MM-dd, the form that CBList_SelectedIndexChanged
            // parses back. Week and Month are cleared.
            ListModel currentList = (ListModel)CBList.SelectedItem;
            if (currentList == null) return;
            currentList.Month = null;
            currentList.Week = null;
            currentList.Day = DtpModelValue.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 设置播放表开始时间
        /// </summary>
        private void TimerStart_EditValueChanged(object sender, EventArgs e)
        {
            ListModel currentList = (ListModel)CBList.SelectedItem;
            if (currentList == null) return;
            // Clears an earlier error on either box before the new check.
            errorProvider1.Clear();
            // CheckTimer also enables or disables the editing groups and the save button.
            bool checkResult = CheckTimer();
            if (!checkResult)
            {
                // A refused time is not stored, so the list keeps its last valid times.
                errorProvider1.SetError(TimerStart, "开始时间大于结束时间！");
                return;
            }
            // While a list is being added, the editors are filled for the new list, so the list
            // still selected keeps its own time.
            if (!mSwitchPlayList && !mCreateNewPlayList)
            {
                // Whatever value the editor holds is parsed and stored in HH:mm:ss form, for
                // example "09:00:00".
                currentList.StartTime = DateTime.Parse(TimerStart.EditValue.ToString()).ToString("HH:mm:ss");
                // The end box may hold a refused time that this start has just made valid.
                currentList.EndTime = DateTime.Parse(TimerEnd.EditValue.ToString()).ToString("HH:mm:ss");
            }
        }

        /// <summary>
        /// 设置播放表结束时间
        /// </summary>
        private void TimerEnd_EditValueChanged(object sender, EventArgs e)
        {
            ListModel currentList = (ListModel)CBList.SelectedItem;
            if (currentList == null) return;
            errorProvider1.Clear();
            bool checkResult = CheckTimer();
            if (!checkResult)
            {
                errorProvider1.SetError(TimerEnd, "结束时间小于开始时间！");
                return;
            }
            // The same guard as for the start time. The start is stored too, since this end may
            // have made a refused start valid.
            if (!mSwitchPlayList && !mCreateNewPlayList)
            {
                currentList.EndTime = DateTime.Parse(TimerEnd.EditValue.ToString()).ToString("HH:mm:ss");
                currentList.StartTime = DateTime.Parse(TimerStart.EditValue.ToString()).ToString("HH:mm:ss");
            }
        }
        /// <summary>
        /// 检查时间（开始时间不能大于等于结束时间）
        /// </summary>
        private bool CheckTimer()
        {
            // Equal times are refused as well, so 09:00:00 to 09:00:00 fails.
            DateTime start = DateTime.Parse(TimerStart.EditValue.ToString());
            DateTime end = DateTime.Parse(TimerEnd.EditValue.ToString());
            if (start >= end)
            {
                // Scene and area editing and saving stay off until the range is valid again.
                SetEnable(false);
                return false;
            }
            else
            {
                SetEnable(true);
                return true;
            }
        }

        /// <summary>
        /// 设置场景、分区、编辑区可用
        /// </summary>
        private void SetEnable(bool enable)
        {
            // Turns the scene, media and area groups and the save button on or off together.
            GPProgram.Enabled = enable;
            GPMedia.Enabled = enable;
            GPSlipArea.Enabled = enable;
            BtnSave.Enabled = enable;
        }
        #endregion

        #region 场景事件

        /// <summary>
        /// 设置背景图片
        /// </summary>
        private void BtnOpenProgramBg_Click(object sender, EventArgs e)
        {
            ProgramModel pm = (ProgramModel)CBProgram.SelectedItem;
            if (pm == null) return;
            OpenFileDialog dialog = new OpenFileDialog();
            // The file types offered come from Common.BACKGROUND_IMAGE_MEDIA.
            dialog.Filter = Common.BACKGROUND_IMAGE_MEDIA;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The name without its folder is shown and stored as Background. The full path in
                // BackgroundPath is what CBProgram_SelectedIndexChanged loads later.
                TxtProgramBackground.Text = dialog.SafeFileName;
                pm.Background = TxtProgramBackground.Text.Trim();
                pm.BackgroundPath = dialog.FileName;
                // Image.FromFile keeps the file open for as long as the image exists, so the one
                // it replaces is disposed.
                System.Drawing.Image image = System.Drawing.Image.FromFile(dialog.FileName);
                this.PnlContent.BackgroundImage?.Dispose();
                this.PnlContent.BackgroundImage = image;
                this.PnlContent.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }
        /// <summary>
        /// 删除背景图片
        /// </summary>
        private void BtnDeleteProgramBg_Click(object sender, EventArgs e)
        {
            ProgramModel pm = (ProgramModel)CBProgram.SelectedItem;
            if (pm == null) return;
            // Clears both the shown name and the stored name and path, so the background is not
            // loaded again when the scene is selected.
            TxtProgramBackground.Text = "";
            pm.Background = null;
            pm.BackgroundPath = null;
            PnlContent.BackgroundImage = null;
        }
        /// <summary>
        /// 屏蔽删除背景按钮
        /// </summary>
        private void TxtProgramBackground_EditValueChanged(object sender, EventArgs e)
        {
            // The delete button is enabled only while a background name is shown.
            if (string.IsNullOrEmpty(TxtProgramBackground.Text))
            {
                BtnDeleteProgramBg.Enabled = false;
            }
            else
            {
                BtnDeleteProgramBg.Enabled = true;
            }
        }

        #region 增加、删除场景

        /// <summary>
        /// 增加场景
        /// </summary>
        private void BtnAddProgram_Click(object sender, EventArgs e)
        {
            ListModel currentList = (ListModel)CBList.SelectedItem;
            if (currentList == null) return;
            ProgramModel pm = new ProgramModel();
            pm.ListId = currentList.Id;
            // Inner ids come from the scenes of the selected list, so scenes 2_1 and 2_3 lead to
            // 2_4.
            int innerId = GetMaxProgramId() + 1;
            pm.InnerId = innerId;
            pm.Id = pm.ListId + "_" + innerId;
            if (Common.mIsEnglish)
            {
                pm.DisplayName = "Program_" + pm.Id;
            }
            else
            {
                pm.DisplayName = "场景_" + pm.Id;
            }
            CBProgram.Properties.Items.Add(pm);
            // Selecting the scene runs CBProgram_SelectedIndexChanged, which finds no media for
            // the new id. The lines below then clear the canvas and current selection again.
            CBProgram.SelectedItem = pm;
            mProgramList.Add(pm);
            pm.Background = null;
            pm.BackgroundPath = null;
            PnlContent.BackgroundImage = null;
            PnlContent.Controls.Clear();
            mCurrentSplitAreaControl = null;
            mCurrentClipDataTable = null;
            LoadCurrentClipMediaData();
            RefreshButtonState();
            // A scene can be removed only while the list has more than one.
            if (CBProgram.Properties.Items.Count > 1)
            {
                BtnRemoveProgram.Enabled = true;
            }
            else
            {
                BtnRemoveProgram.Enabled = false;
            }
        }
        /// <summary>
        /// 删除场景
        /// </summary>
        private void BtnRemoveProgram_Click(object sender, EventArgs e)
        {
            ProgramModel selectprogram = (ProgramModel)CBProgram.SelectedItem;
            if (selectprogram == null) return;
            int selectIndex = CBProgram.SelectedIndex;
            if (selectIndex == -1) return;
            // The areas and the scene's entry are removed before another scene is selected.
            removeCurrentProgram(selectIndex, selectprogram);
            // The same choice as for lists: the first scene after removing index 0, otherwise the
            // scene before the removed one. Setting the index redraws the canvas through the scene
            // change handler.
            if (selectIndex == 0)
            {
                CBProgram.SelectedIndex = 0;
            }
            else
            {
                if (CBProgram.Properties.Items.Count >= selectIndex)
                {
                    CBProgram.SelectedIndex = selectIndex - 1;
                }
                else
                {
                    CBProgram.SelectedIndex = 0;
                }
            }
            // Keeps at least one scene in the list by disabling the button at one.
            if (CBProgram.Properties.Items.Count > 1)
            {
                BtnRemoveProgram.Enabled = true;
            }
            else
            {
                BtnRemoveProgram.Enabled = false;
            }
        }

        #endregion

        #region 移除当前场景
        /// <summary>
        /// 移除当前场景
        /// </summary>
        /// <param name="selectIndex"></param>
        /// <param name="currentProgram"></param>
        private void removeCurrentProgram(int selectIndex, ProgramModel currentProgram)
        {
            // Each child of the canvas is cast with as and passed to deleteControl before the
            // canvas is emptied.
            for (int i = 0; i < PnlContent.Controls.Count; i++)
            {
                SplitAreaControl control = PnlContent.Controls[i] as SplitAreaControl;
                deleteControl(control);
            }
            PnlContent.Controls.Clear();
            CBProgram.Properties.Items.RemoveAt(selectIndex);
            // Scene ids have the form listId_innerId, so the loop stops at the first match.
            for (int i = 0; i < mProgramList.Count; i++)
            {
                if (mProgramList[i].Id == currentProgram.Id)
                {
                    mProgramList.RemoveAt(i);
                    break;
                }
            }
        }

        #endregion

        #region 场景切换

        /// <summary>
        /// 切换场景
        /// </summary>
        private void CBProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BtnAddList_Click and BtnNewList_Click set the scene up themselves while this flag is
            // set.
            if (mCreateNewPlayList) return;
            // The current clip table, area and media are dropped and the clip view reloaded, even
            // when no scene ends up selected.
            mCurrentClipDataTable = null;
            mCurrentSplitAreaControl = null;
            mCurrentMedia = null;
            LoadCurrentClipMediaData();

            ProgramModel pm = (ProgramModel)CBProgram.SelectedItem;
            if (pm == null) return;
            PnlContent.Controls.Clear();
            // The old image is disposed before a new one is loaded from the scene's saved path.
            PnlContent.BackgroundImage?.Dispose();
            PnlContent.BackgroundImage = null;
            TxtProgramBackground.Text = pm.Background;
            if (!string.IsNullOrEmpty(pm.BackgroundPath))
            {
                System.Drawing.Image image = System.Drawing.Image.FromFile(pm.BackgroundPath);
                this.PnlContent.BackgroundImage = image;
                this.PnlContent.BackgroundImageLayout = ImageLayout.Stretch;
            }
            // Every media entry of this scene becomes an area control. X and Width go through
            // getControlWidth, and Y and Height go through getControlHeight, before they are used
            // on the canvas.
            for (int i = 0; i < mMediaList.Count; i++)
            {
                if (mMediaList[i].ProgramId.Equals(pm.Id))
                {
                    SplitAreaControl control = new SplitAreaControl();
                    control.MediaId = mMediaList[i].Id;
                    control.ControlMediaType = mMediaList[i].Type;
                    control.Location = new Point(getControlWidth(mMediaList[i].X), getControlHeight(mMediaList[i].Y));
                    control.Width = getControlWidth(mMediaList[i].Width);
                    control.Height = getControlHeight(mMediaList[i].Height);
                    addControl(control, false);
                }
            }
            RefreshButtonState();
        }
        #endregion
        #endregion

        #region 基础操作
        /// <summary>
        /// 新建
        /// </summary>
        private void BtnNewList_Click(object sender, EventArgs e)
        {
            // Starts a new document with one list, "1", which holds one scene, "1_1".
            init();
            SetEnable(true);
            mCreateNewPlayList = true; //在SetEnable之后马上把mCreateNewPlayList设置为true

            BtnNewList.Enabled = false;
            BtnOpen.Enabled = false;
            BtnPreView.Enabled = true;
            BtnSave.Enabled = true;
            BtnGiveup.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRemoveList.Enabled = false;

            TWidth.Properties.ReadOnly = false;
            THeight.Properties.ReadOnly = false;
            // A full day, 00:00:00 to 23:59:59, becomes the first list's times. The time handlers
            // check it but do not store it while the flag is set.
            TimerStart.EditValue = "00:00:00";
            TimerEnd.EditValue = "23:59:59";

            // Lists and scenes from any earlier document are cleared before the first ones are
            // added.
            CBList.Properties.Items.Clear();
            ListModel lm = new ListModel();
            lm.Id = 1;
            if (Common.mIsEnglish)
            {
                lm.DisplayName = "List_" + lm.Id;
            }
            else
            {
                lm.DisplayName = "列表_" + lm.Id;
            }
            lm.StartTime = TimerStart.EditValue.ToString();
            lm.EndTime = TimerEnd.EditValue.ToString();
            lm.IsEveryDay = true;
            CBList.Properties.Items.Add(lm);
            // The list change handler is skipped under the flag, so the scene combo is filled
            // below.
            CBList.SelectedIndex = 0;
            ComPlayModel.Enabled = true;
            TimerStart.Enabled = true;
            TimerEnd.Enabled = true;
            CBProgram.Properties.Items.Clear();

            mProgramList.Clear();
            ProgramModel pm = new ProgramModel();
            pm.ListId = lm.Id;
            int innerId = 1;
            pm.InnerId = innerId;
            pm.Id = lm.Id + "_" + innerId;
            if (Common.mIsEnglish)
            {
                pm.DisplayName = "Program_" + pm.Id;
            }
            else
            {
                pm.DisplayName = "场景_" + pm.Id;
            }
            CBProgram.Properties.Items.Add(pm);
            CBProgram.SelectedIndex = 0;
            mProgramList.Add(pm);
            BtnAddProgram.Enabled = true;
            BtnRemoveProgram.Enabled = false;
            BtnOpenProgramBg.Enabled = true;
            BtnAddImage.Enabled = true;
            BtnAddCaption.Enabled = true;
            BtnAddVideo.Enabled = true;
            BtnAddBgMusic.Enabled = true;
            // Media and clip tables of the previous document are dropped. The scene list was
            // already reset above.
            mMediaList.Clear();
            mClipsDataTableList.Clear();

            mCreateNewPlayList = false;
        }
        /// <summary>
        /// 保存XML
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The buttons switch back to the idle state only when createXmlFile(true) reports
            // success.
            if (createXmlFile(true))
            {
                BtnGiveup.Enabled = false;
                BtnNewList.Enabled = true;
                BtnOpen.Enabled = true;
            }
        }
        #endregion
    }
}
