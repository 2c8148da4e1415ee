/*
 * Checks that the setup dialog saves to setup.xml in the d: folder and that a new dialog reads the
 * values back. It also checks that the main form's setup button leaves those sizes in Common for
 * new areas. The second test calls Common.init on a partly bad file, where a group with an
 * unreadable value falls back whole, and then on a missing file.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SplitScreenTool.user_control;
using Xunit;

namespace SplitScreenTool.Tests
{
    public class SetupTest : Ui
    {
        [Fact]
        public void SavedSettingsAreReadBackAndNewAreasFollowThemAfterTheDialog()
        {
            MainForm main = Start();
            using (SetupForm setup = new SetupForm())
            {
                setup.Show();
                Assert.Equal(-16711681, ((Color)Get<ColorPickEdit>(setup, "CPPciture").EditValue).ToArgb());
                Get<ColorPickEdit>(setup, "CPPciture").EditValue = Color.Red;
                Get<TextEdit>(setup, "TPictureOriginalWidth").Text = "400";
                Get<TextEdit>(setup, "TPictureMinWidth").Text = "50";
                Get<TextEdit>(setup, "TStepWidth").Text = "30";
                // Saving shows a modal message, so its answer is set up before the click or the
                // test would block.
                AnswerNextDialog("OK");
                Click(setup, "BtnSave");
                // Reset shows the defaults and writes nothing.
                Click(setup, "BtnReset");
                Assert.Equal("300", Get<TextEdit>(setup, "TPictureOriginalWidth").Text);
            }
            // The file still holds the saved 50, which shows that Reset changed only the fields.
            Assert.Contains("<min_area p_w=\"50\"", File.ReadAllText(Path.Combine(Folder, "d:", "setup.xml")));
            using (SetupForm setup = new SetupForm())
            {
                Assert.Equal(Color.Red.ToArgb(), ((Color)Get<ColorPickEdit>(setup, "CPPciture").EditValue).ToArgb());
                Assert.Equal("400", Get<TextEdit>(setup, "TPictureOriginalWidth").Text);
            }

            // The setup button opens the dialog modally and it is closed through its Close button.
            // After that, Common holds the saved 400, 50 and 30.
            AnswerNextDialog("Close");
            Click(main, "BtnSetup");
            Assert.Equal(new[] { 400, 50, 30 }, new[] { Common.mPictureSplitAreaWidth, Common.mPictureSplitAreaMinWidth, Common.mStepWidth });
            Click(main, "BtnNewList");
            SplitAreaControl area = AddArea(main, "BtnAddImage");
            Assert.Equal(400, area.Width);
            Assert.Equal(Color.Red.ToArgb(), area.BackColor.ToArgb());
        }

        [Fact]
        public void ABadGroupFallsBackAloneAndAMissingFileGivesEveryDefault()
        {
            string file = Path.Combine(Folder, "d:", "setup.xml");
            File.WriteAllText(file, "<config><color picture=\"-65536\" video=\"-31\" music=\"1\" caption=\"2\"/>"
                + "<area p_w=\"abc\" p_h=\"150\"/><min_area p_w=\"40\"/><step width=\"7\" height=\"x\"/></config>");
            Common.init();
            Assert.Equal("-65536", Common.mPictureColor);
            // The value "abc" can't be read, so the whole area group, the valid 150 included,
            // reverts to 300 and 200.
            Assert.Equal(new[] { 300, 200 }, new[] { Common.mPictureSplitAreaWidth, Common.mPictureSplitAreaHeight });
            // The min_area group keeps its 40, and its missing p_h takes the default 5.
            Assert.Equal(new[] { 40, 5 }, new[] { Common.mPictureSplitAreaMinWidth, Common.mPictureSplitAreaMinHeight });
            // The value "x" rejects the step group, so the valid 7 is dropped as well.
            Assert.Equal(new[] { 20, 20 }, new[] { Common.mStepWidth, Common.mStepHeight });

            File.Delete(file);
            Common.init();
            Assert.Equal("Cyan", Common.mPictureColor);
            Assert.Equal(10, Common.mPictureSplitAreaMinWidth);
        }
    }
}
