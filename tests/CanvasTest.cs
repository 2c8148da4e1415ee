/*
 * Drives the main form's drawing canvas through its buttons, text boxes and raised mouse events,
 * and checks both the area controls and the media records behind them. Each test starts a form and
 * presses BtnNewList so that a list and a scene exist, then adds areas with AddArea. Media
 * coordinates are compared through the form's getWidth, getHeight and getControlWidth conversions,
 * so the checks do not depend on the canvas's pixel size.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SplitScreenTool.model;
using SplitScreenTool.user_control;
using Xunit;

namespace SplitScreenTool.Tests
{
    public class CanvasTest : Ui
    {
        private static MouseEventArgs Mouse(MouseButtons button, int x, int y)
        {
            return new MouseEventArgs(button, 0, x, y, 0);
        }

        /// <summary>
        /// Finds an area's media record by matching its MediaId against the form's media list; Find
        /// gives null once that record has been removed.
        /// </summary>
        private MediaModel Media(MainForm main, SplitAreaControl area)
        {
            return Get<List<MediaModel>>(main, "mMediaList").Find(media => media.Id == area.MediaId);
        }

        [Fact]
        public void TypedResolutionReshapesTheCanvasAndSwapExchangesTheValues()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            Panel canvas = Get<Panel>(main, "PnlContent");
            GroupBox group = Get<GroupBox>(main, "GPSlipArea");
            TextEdit width = Get<TextEdit>(main, "TWidth");
            TextEdit height = Get<TextEdit>(main, "THeight");
            int canvasHeight = canvas.Height;

            width.Text = "1080";
            height.Text = "1920";
            // The width follows the typed ratio at the unchanged height: with a 640-pixel height,
            // 1080 * 640 / 1920 gives 360.
            Assert.Equal(1080 * canvasHeight / 1920, canvas.Width);
            // The narrowed canvas is centred in the group box: a 700-wide box and a 360-wide
            // canvas put its left edge at 350 - 180 = 170.
            Assert.Equal(group.Width / 2 - canvas.Width / 2, canvas.Left);
            // Under 100 the resolution stays.
            height.Text = "99";
            Assert.Equal(1080 * canvasHeight / 1920, canvas.Width);
            // A leading minus empties the box, and the resolution stays.
            height.Text = "-";
            width.Text = "-";
            Assert.Equal(new[] { "", "" }, new[] { width.Text, height.Text });
            Assert.Equal(1080 * canvasHeight / 1920, canvas.Width);
            width.Text = "1080";

            height.Text = "1920";
            // The swap exchanges the two boxes. The landscape 1920 by 1080 resolution then makes
            // the canvas fill the group's width less 36 pixels, while its height stays at the
            // value captured before typing.
            Click(main, "BtnRevertXY");
            Assert.Equal("1920", width.Text);
            Assert.Equal("1080", height.Text);
            Assert.Equal(group.Width - 36, canvas.Width);
            Assert.Equal(canvasHeight, canvas.Height);
        }

        [Fact]
        public void EachAddButtonPlacesItsAreaAndOnlyPicturesCanBeAddedTwice()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            SplitAreaControl picture = AddArea(main, "BtnAddImage");
            AddArea(main, "BtnAddImage");
            SplitAreaControl video = AddArea(main, "BtnAddVideo");
            AddArea(main, "BtnAddCaption");
            AddArea(main, "BtnAddBgMusic");
            Assert.Equal(5, Areas(main).Length);
            Assert.Equal(new Size(300, 200), picture.Size);
            Assert.Equal(Color.FromArgb(0, 255, 255), picture.BackColor);
            // With one area of each kind added, the picture button alone stays enabled, because
            // only pictures may appear more than once in a scene.
            Assert.True(Get<Button>(main, "BtnAddImage").Enabled);
            Assert.False(Get<Button>(main, "BtnAddVideo").Enabled);
            Assert.False(Get<Button>(main, "BtnAddCaption").Enabled);
            Assert.False(Get<Button>(main, "BtnAddBgMusic").Enabled);
            ProgramModel scene = Get<List<ProgramModel>>(main, "mProgramList")[0];
            // The scene type joins one letter per area kind in the order first added, and the
            // second picture does not add another P.
            Assert.Equal("P+V+C+M", scene.Type);
            MediaModel media = Media(main, picture);
            // A new picture area sits at the canvas origin, and its media size is the 300 by 200
            // control size converted to resolution units by the form's own methods.
            Assert.Equal(new[] { 0, 0, (int)Call(main, "getWidth", 300), (int)Call(main, "getHeight", 200) }, new[] { media.X, media.Y, media.Width, media.Height });

            // Its close button removes the area and its media; the type can be added again.
            Click(video, "BtnClose");
            Assert.Equal(4, Areas(main).Length);
            Assert.Null(Media(main, video));
            Assert.Equal("P+C+M", scene.Type);
            Assert.True(Get<Button>(main, "BtnAddVideo").Enabled);
            // Closing the first type listed takes the "+" after it.
            foreach (SplitAreaControl area in Areas(main).Where(area => area.ControlMediaType == MediaType.P))
            {
                Click(area, "BtnClose");
            }
            Assert.Equal("C+M", scene.Type);
        }

        [Fact]
        public void FullScreenFillsTheCanvasAndAgainRestoresTheDefaultSize()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            SplitAreaControl area = AddArea(main, "BtnAddVideo");
            Panel canvas = Get<Panel>(main, "PnlContent");
            Click(area, "BtnFull");
            // Full screen makes the area's bounds the whole canvas client rectangle, and the media
            // covers the full 1920 by 1080 resolution from the origin.
            Assert.Equal(new Rectangle(Point.Empty, canvas.Size), area.Bounds);
            MediaModel media = Media(main, area);
            Assert.Equal(new[] { 0, 0, 1920, 1080 }, new[] { media.X, media.Y, media.Width, media.Height });
            Raise(area, "OnDoubleClick", System.EventArgs.Empty);
            Assert.Equal(new Rectangle(0, 0, 300, 200), area.Bounds);
            Assert.False(area.IsFullScreen);
        }

        [Fact]
        public void DraggingMovesAndResizesAndReleaseClampsSnapsAndKeepsTheMinimum()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            SplitAreaControl area = AddArea(main, "BtnAddImage");
            Panel canvas = Get<Panel>(main, "PnlContent");

            // Hovering the middle drags; the move is the step from the press point.
            Raise(area, "OnMouseMove", Mouse(MouseButtons.None, 150, 100));
            Assert.Equal(Cursors.SizeAll, main.Cursor);
            Raise(area, "OnMouseDown", Mouse(MouseButtons.Left, 150, 100));
            Raise(area, "OnMouseMove", Mouse(MouseButtons.Left, 250, 110));
            // The area moves by the pointer's offset from the press point, (250 - 150, 110 - 100)
            // = (100, 10), starting from the origin.
            Assert.Equal(new Point(100, 10), area.Location);
            // On release a gap under one step to an edge is closed.
            Raise(area, "OnMouseUp", Mouse(MouseButtons.Left, 250, 110));
            // The 10-pixel gap to the top is closed, so one step is more than 10 pixels; x = 100
            // is far from any edge and stays.
            Assert.Equal(new Point(100, 0), area.Location);
            Assert.Equal((int)Call(main, "getWidth", 100), Media(main, area).X);

            // Past the right edge the area is pulled back inside.
            Raise(area, "OnMouseDown", Mouse(MouseButtons.Left, 150, 100));
            Raise(area, "OnMouseMove", Mouse(MouseButtons.Left, 150 + canvas.Width, 100));
            Raise(area, "OnMouseUp", Mouse(MouseButtons.Left, 150 + canvas.Width, 100));
            Assert.Equal(canvas.Width - area.Width, area.Left);

            // The right edge resizes; a width under the minimum comes back to it.
            Raise(area, "OnMouseMove", Mouse(MouseButtons.None, 298, 100));
            Assert.Equal(Cursors.SizeWE, main.Cursor);
            Raise(area, "OnMouseDown", Mouse(MouseButtons.Left, 298, 100));
            Raise(area, "OnMouseMove", Mouse(MouseButtons.Left, 3, 100));
            // While dragging, the width follows the pointer with no lower limit: 300 - (298 - 3) =
            // 5.
            Assert.Equal(5, area.Width);
            Raise(area, "OnMouseUp", Mouse(MouseButtons.Left, 3, 100));
            // The width is raised to the picture minimum on release; the height stays 200 because
            // only the right edge was dragged.
            Assert.Equal(Common.mPictureSplitAreaMinWidth, area.Width);
            Assert.Equal(200, area.Height);

            // The bottom-left corner shows its cursor.
            Raise(area, "OnMouseMove", Mouse(MouseButtons.None, 2, 198));
            Assert.Equal(Cursors.SizeNESW, main.Cursor);
        }

        [Fact]
        public void TypedPlaceAndSizeMoveTheAreaOrShowAnErrorMark()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            SplitAreaControl area = AddArea(main, "BtnAddImage");
            Raise(area, "OnMouseDown", Mouse(MouseButtons.Left, 150, 100));
            Raise(area, "OnMouseUp", Mouse(MouseButtons.Left, 150, 100));
            DXErrorProvider errors = Get<DXErrorProvider>(main, "errorProvider1");
            TextEdit x = Get<TextEdit>(main, "TAreaX");
            TextEdit width = Get<TextEdit>(main, "TAreaWidth");
            TextEdit y = Get<TextEdit>(main, "TAreaY");
            Assert.Equal("0", x.Text);
            Assert.False(x.Properties.ReadOnly);

            x.Text = "1800";
            // At 1800 the area's width no longer fits inside the 1920-wide resolution, so the
            // error names the largest allowed X and the area does not move.
            Assert.Equal("Max X:" + (1920 - int.Parse(width.Text)), errors.GetError(x));
            Assert.Equal(0, area.Left);

            x.Text = "960";
            Assert.Equal("", errors.GetError(x));
            // A valid X moves the control by the converted pixel value and stores the raw 960 in
            // the media record.
            Assert.Equal((int)Call(main, "getControlWidth", 960), area.Left);
            Assert.Equal(960, Media(main, area).X);

            width.Text = "1000";
            // With X at 960, the width may be at most 1920 - 960 = 960, so 1000 is refused.
            Assert.Equal("Max Width:960", errors.GetError(width));
            width.Text = "600";
            Assert.Equal(600, Media(main, area).Width);

            y.Text = "2000";
            // The largest Y is 1080 less the area's height; an out-of-range value leaves the
            // stored Y at 0.
            Assert.Equal("Max Y:" + (1080 - int.Parse(Get<TextEdit>(main, "TAreaHeight").Text)), errors.GetError(y));
            Assert.Equal(0, Media(main, area).Y);
        }
    }
}
