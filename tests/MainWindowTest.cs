/*
 * Checks the form's starting state and what BtnNewList creates: the first list and scene names,
 * the full-day times, an editable width box, and enabled area, save and preview buttons.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace SplitScreenTool.Tests
{
    public class MainWindowTest : Ui
    {
        [Fact]
        public void NewGivesTheFirstListAndSceneAndEnablesTheAreaButtons()
        {
            MainForm main = Start();
            // The area buttons stay disabled until a list exists.
            Assert.False(Get<Button>(main, "BtnAddImage").Enabled);
            Click(main, "BtnNewList");
            ComboBoxEdit lists = Get<ComboBoxEdit>(main, "CBList");
            ComboBoxEdit scenes = Get<ComboBoxEdit>(main, "CBProgram");
            Assert.Equal("List_1", lists.Text);
            Assert.Equal("Program_1_1", scenes.Text);
            Assert.Equal("00:00:00", Get<TimeEdit>(main, "TimerStart").EditValue);
            Assert.Equal("23:59:59", Get<TimeEdit>(main, "TimerEnd").EditValue);
            Assert.False(Get<TextEdit>(main, "TWidth").Properties.ReadOnly);
            foreach (string button in new[] { "BtnAddImage", "BtnAddVideo", "BtnAddCaption", "BtnAddBgMusic", "BtnSave", "BtnPreView" })
            {
                Assert.True(Get<Button>(main, button).Enabled, button);
            }
        }
    }
}
