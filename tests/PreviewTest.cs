/*
 * Builds a two-scene list in the main form, writes it out with createXmlFile, then opens the
 * preview and checks its scene names, areas, picture pixel, scaled width, caption and video
 * labels. The preview is handed nothing, so it depends on the file just written.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SplitScreenTool.forms;
using Xunit;

namespace SplitScreenTool.Tests
{
    public class PreviewTest : Ui
    {
        [Fact]
        public void PreviewShowsEachSceneOfTheWrittenFileWithWhatItsAreasHold()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            WriteImage("a.jpg", Color.Red);
            WriteImage("b.jpg", Color.Blue);
            WriteFile("c.txt", "Hello caption");
            WriteFile("v.mp4", "v");
            AddArea(main, "BtnAddImage", "a.jpg", "b.jpg");
            AddArea(main, "BtnAddCaption", "c.txt");
            // The program button starts a second scene, so the video area is kept apart from the
            // picture and caption.
            Click(main, "BtnAddProgram");
            AddArea(main, "BtnAddVideo", "v.mp4");
            // The private write method is called by reflection and must report success before the
            // preview opens.
            Assert.True((bool)Call(main, "createXmlFile", false));

            using (PreviewForm preview = new PreviewForm())
            {
                preview.Show();
                ComboBox scenes = Get<ComboBox>(preview, "CBProgram");
                Panel screen = Get<Panel>(preview, "PnlScreen");
                Assert.Equal(new[] { "Program_1_1", "Program_1_2" }, scenes.Items.Cast<object>().Select(item => item.ToString()));
                Assert.Equal(2, screen.Controls.Count);
                Control picture = screen.Controls.Cast<Control>().Single(area => area.Controls.OfType<PictureBox>().Any());
                // The picture area shows a.jpg, the first of the two chosen files, so its pixel
                // must be red and not blue.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)picture.Controls.OfType<PictureBox>().Single().Image).GetPixel(1, 1).ToArgb());
                // Scaled from the canvas to the preview, within the pixel that rounding takes.
                int width = 300 * screen.Width / Get<Panel>(main, "PnlContent").Width;
                // For example, a 600-wide preview over a 1200-wide canvas gives 300 * 600 / 1200 =
                // 150.
                Assert.InRange(picture.Width, width - 1, width + 1);
                Assert.Contains(screen.Controls.Cast<Control>().SelectMany(area => area.Controls.Cast<Control>()), label => label.Text == "Hello caption");

                // Choosing the second scene redraws the screen with only its video area.
                scenes.SelectedIndex = 1;
                Control video = screen.Controls.Cast<Control>().Single();
                // The labels are reversed because the file name label comes before the "Video
                // Area" label in the control list.
                Assert.Equal(new[] { "Video Area", Get<System.Data.DataTable>(main, "mCurrentClipDataTable").Rows[0]["file_name"].ToString() },
                    video.Controls.Cast<Control>().Select(label => label.Text).Reverse());
            }

            // Help opens with its text.
            using (Help help = new Help())
            {
                help.Show();
                Assert.Contains("Save", Get<TextBox>(help, "TxtHelp").Text);
            }
        }
    }
}
