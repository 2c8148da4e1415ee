/*
 * Covers the list and scene side of the main form: adding and removing lists and scenes, the
 * play-mode controls that store a date, weekdays or months on the selected list, the start and end
 * time check, and the give-up reset. The tests drive combo boxes and buttons, call the handlers
 * that closing a drop-down would raise, and read the form's collections by name to see what the
 * models hold.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using SplitScreenTool.model;
using Xunit;

namespace SplitScreenTool.Tests
{
    public class ListTest : Ui
    {
        private ListModel SelectedList(MainForm main)
        {
            return (ListModel)Get<ComboBoxEdit>(main, "CBList").SelectedItem;
        }

        [Fact]
        public void ListsAreAddedWithTheirSceneRemovedWithTheirScenesAndOneStays()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            ComboBoxEdit lists = Get<ComboBoxEdit>(main, "CBList");
            ListModel first = SelectedList(main);
            Click(main, "BtnAddList");
            ListModel second = SelectedList(main);
            // A new list takes the next number, 2, and its own default times. Its first scene is
            // numbered from the list and its position, here "2_1".
            Assert.Equal(2, second.Id);
            Assert.Equal(new[] { "09:00:00", "18:00:00" }, new[] { second.StartTime, second.EndTime });
            Assert.Equal("2_1", ((ProgramModel)Get<ComboBoxEdit>(main, "CBProgram").SelectedItem).Id);
            // The list that was selected keeps its own times.
            Assert.Equal(new[] { "00:00:00", "23:59:59" }, new[] { first.StartTime, first.EndTime });

            // The video area belongs to list 2's scene, so removing that list must also drop its
            // media record and clip table.
            WriteFile("a.mp4", "a");
            AddArea(main, "BtnAddVideo", "a.mp4");
            // Remove is enabled while two lists exist and disabled again once only one remains.
            Assert.True(Get<Button>(main, "BtnRemoveList").Enabled);
            Click(main, "BtnRemoveList");
            Assert.Same(first, SelectedList(main));
            Assert.Equal(1, lists.Properties.Items.Count);
            Assert.DoesNotContain(Get<List<ProgramModel>>(main, "mProgramList"), scene => scene.ListId == 2);
            Assert.Empty(Get<List<MediaModel>>(main, "mMediaList"));
            Assert.Empty(Get<List<DataTable>>(main, "mClipsDataTableList"));
            Assert.False(Get<Button>(main, "BtnRemoveList").Enabled);
            Assert.Equal(new[] { "00:00:00", "23:59:59" }, new[] { Get<TimeEdit>(main, "TimerStart").EditValue, Get<TimeEdit>(main, "TimerEnd").EditValue });
        }

        [Fact]
        public void TheModeStoresTheDateOrTheTickedDaysAndMonthsAndSwitchingBackShowsThem()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            ComboBoxEdit mode = Get<ComboBoxEdit>(main, "ComPlayModel");
            CheckedComboBoxEdit days = Get<CheckedComboBoxEdit>(main, "CklModelValue");
            ListModel first = SelectedList(main);

            // Index 1 is the date mode: the picker becomes visible, and a picked date is stored on
            // the list as year-month-day text.
            mode.SelectedIndex = 1;
            Assert.True(Get<DateTimePicker>(main, "DtpModelValue").Visible);
            Get<DateTimePicker>(main, "DtpModelValue").Value = new System.DateTime(2027, 3, 4);
            Assert.Equal("2027-03-04", first.Day);

            mode.SelectedIndex = 2;
            Assert.Equal(7, days.Properties.Items.Count);
            // The ticks are committed through the Closed handler, called directly here just as
            // closing the drop-down would call it.
            days.Properties.Items[0].CheckState = CheckState.Checked;
            days.Properties.Items[2].CheckState = CheckState.Checked;
            days.Properties.Items[4].CheckState = CheckState.Checked;
            Call(main, "CklModelValue_Closed", days, new ClosedEventArgs());
            // Weekday items count from one, so items 0, 2 and 4 store "1,3,5". The same step
            // clears the date and the every-day flag.
            Assert.Equal("1,3,5", first.Week);
            Assert.Null(first.Day);
            Assert.False(first.IsEveryDay);

            Click(main, "BtnAddList");
            Assert.Equal(0, mode.SelectedIndex);
            Assert.Equal("", days.EditValue);
            mode.SelectedIndex = 3;
            Assert.Equal(12, days.Properties.Items.Count);
            days.Properties.Items[11].CheckState = CheckState.Checked;
            Call(main, "CklModelValue_Closed", days, new ClosedEventArgs());
            // Month items also count from one, so item 11 stores "12".
            Assert.Equal("12", SelectedList(main).Month);

            Get<ComboBoxEdit>(main, "CBList").SelectedItem = first;
            // Selecting a list brings back its mode and shows its stored ticks as the items'
            // captions.
            Assert.Equal(2, mode.SelectedIndex);
            Assert.Equal("星期一, 星期三, 星期五", days.EditValue);
            Get<ComboBoxEdit>(main, "CBList").SelectedIndex = 1;
            Assert.Equal(3, mode.SelectedIndex);
            Assert.Equal("十二月", days.EditValue);

            // Switching lists keeps each list's own date.
            mode.SelectedIndex = 1;
            Click(main, "BtnAddList");
            mode.SelectedIndex = 1;
            Get<DateTimePicker>(main, "DtpModelValue").Value = new System.DateTime(2027, 8, 17);
            Get<ComboBoxEdit>(main, "CBList").SelectedItem = first;
            Get<ComboBoxEdit>(main, "CBList").SelectedIndex = 1;
            Assert.Equal("2027-03-04", SelectedList(main).Day);
        }

        [Fact]
        public void AnEndNotAfterTheStartIsMarkedAndDisablesEditingUntilCorrected()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            TimeEdit end = Get<TimeEdit>(main, "TimerEnd");
            DXErrorProvider errors = Get<DXErrorProvider>(main, "errorProvider1");
            // An end equal to the start, both midnight, counts as not after it. The value is
            // marked but not stored, so the list keeps 23:59:59.
            end.EditValue = "00:00:00";
            Assert.NotEqual("", errors.GetError(end));
            Assert.Equal("23:59:59", SelectedList(main).EndTime);
            // While the times are invalid, the scene, media and area groups and the save button
            // are disabled.
            foreach (string control in new[] { "GPProgram", "GPMedia", "GPSlipArea", "BtnSave" })
            {
                Assert.False(Get<Control>(main, control).Enabled, control);
            }
            // 12.5 hours after midnight is 12:30:00, which is later than the 00:00:00 start, so
            // the mark clears and the value is stored.
            end.Value = end.Value.Date.AddHours(12.5);
            Assert.Equal("", errors.GetError(end));
            Assert.Equal("12:30:00", SelectedList(main).EndTime);
            Assert.True(Get<Control>(main, "GPSlipArea").Enabled);
            Assert.True(Get<Control>(main, "BtnSave").Enabled);

            // A pair repaired from the other box stores what both boxes show.
            TimeEdit start = Get<TimeEdit>(main, "TimerStart");
            // 13:00 is after the stored 12:30 end, so it stays marked until the end moves to
            // 14:00. Both values are then saved, not only the box edited last.
            start.EditValue = "13:00:00";
            end.EditValue = "14:00:00";
            Assert.Equal(new[] { "13:00:00", "14:00:00" }, new[] { SelectedList(main).StartTime, SelectedList(main).EndTime });
            // The same in reverse: a 10:00 end before the 13:00 start is repaired by moving the
            // start to 09:00.
            end.EditValue = "10:00:00";
            start.EditValue = "09:00:00";
            Assert.Equal(new[] { "09:00:00", "10:00:00" }, new[] { SelectedList(main).StartTime, SelectedList(main).EndTime });
        }

        [Fact]
        public void ScenesKeepTheirAreasAndBackgroundAndOneStays()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            WriteImage("bg.jpg", Color.Green);
            Panel canvas = Get<Panel>(main, "PnlContent");
            ComboBoxEdit scenes = Get<ComboBoxEdit>(main, "CBProgram");
            AnswerNextDialog("Open", "bg.jpg");
            Click(main, "BtnOpenProgramBg");
            Assert.Equal("bg.jpg", Get<TextEdit>(main, "TxtProgramBackground").Text);
            Assert.NotNull(canvas.BackgroundImage);
            Assert.True(Get<Button>(main, "BtnDeleteProgramBg").Enabled);
            AddArea(main, "BtnAddImage");
            AddArea(main, "BtnAddVideo");

            // A new scene is shown with an empty canvas and no background.
            Click(main, "BtnAddProgram");
            Assert.Equal("Program_1_2", scenes.Text);
            Assert.Empty(Areas(main));
            Assert.Null(canvas.BackgroundImage);
            // Selecting away and back shows the new scene again; its video button is enabled
            // because this scene has no video yet.
            scenes.SelectedIndex = 0;
            scenes.SelectedIndex = 1;
            Assert.True(Get<Button>(main, "BtnAddVideo").Enabled);
            AddArea(main, "BtnAddCaption");

            scenes.SelectedIndex = 0;
            Assert.Equal(2, Areas(main).Length);
            Assert.NotNull(canvas.BackgroundImage);
            Click(main, "BtnDeleteProgramBg");
            Assert.Null(canvas.BackgroundImage);
            Assert.Null(((ProgramModel)scenes.SelectedItem).BackgroundPath);

            Assert.True(Get<Button>(main, "BtnRemoveProgram").Enabled);
            // Removing the first scene selects the one left, whose caption is now the only area
            // and media record; a last scene cannot be removed.
            Click(main, "BtnRemoveProgram");
            Assert.Equal("Program_1_2", scenes.Text);
            Assert.Single(Areas(main));
            Assert.Single(Get<List<MediaModel>>(main, "mMediaList"));
            Assert.False(Get<Button>(main, "BtnRemoveProgram").Enabled);
        }

        [Fact]
        public void GiveUpAsksAndYesResetsEverything()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            AddArea(main, "BtnAddImage");
            ComboBoxEdit mode = Get<ComboBoxEdit>(main, "ComPlayModel");
            TimeEdit end = Get<TimeEdit>(main, "TimerEnd");
            mode.SelectedIndex = 2;
            end.EditValue = "00:00:00";
            AnswerNextDialog("Yes");
            Click(main, "BtnGiveup");
            // Mode, error mark, lists, areas and media are all cleared, New is enabled again, and
            // the area buttons are disabled as before the first list.
            Assert.Equal(0, mode.SelectedIndex);
            Assert.Equal("", Get<DXErrorProvider>(main, "errorProvider1").GetError(end));
            Assert.Empty(Areas(main));
            Assert.Equal(0, Get<ComboBoxEdit>(main, "CBList").Properties.Items.Count);
            Assert.Empty(Get<List<MediaModel>>(main, "mMediaList"));
            Assert.True(Get<Button>(main, "BtnNewList").Enabled);
            Assert.False(Get<Button>(main, "BtnAddImage").Enabled);
        }
    }
}
