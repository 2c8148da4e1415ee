/*
 * Exercises the grid that lists an area's media files: adding files through an area's open dialog,
 * ticking and deleting rows, clearing, and reordering by dragging. Each area has its own clip
 * table in the form's list of tables, and the selected area's table is the current one and the
 * grid's data source.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SplitScreenTool.user_control;
using Xunit;

namespace SplitScreenTool.Tests
{
    public class MediaListTest : Ui
    {
        /// <summary>
        /// Cuts each row's path down to its file name, so that the order can be compared without
        /// regard to folders.
        /// </summary>
        private static string[] Names(DataTable clips)
        {
            return clips.Rows.Cast<DataRow>().Select(row => System.IO.Path.GetFileName(row["path"].ToString())).ToArray();
        }

        [Fact]
        public void TheAreasOpenButtonAddsTheChosenFilesWithATimeOfFiveAndTimeShowsForPicturesOnly()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            WriteFile("a.jpg", "a");
            WriteFile("b.jpg", "b");
            WriteFile("c.mp4", "c");
            AddArea(main, "BtnAddImage", "a.jpg", "b.jpg");
            DataTable clips = Get<DataTable>(main, "mCurrentClipDataTable");
            Assert.Equal(new[] { "a.jpg", "b.jpg" }, Names(clips));
            // New rows get a time of 5 and an unticked select box.
            Assert.Equal(5, clips.Rows[0]["time"]);
            Assert.False((bool)clips.Rows[1]["select_item"]);
            Assert.Same(clips, Get<GridControl>(main, "GVControl").DataSource);
            GridView view = Get<GridView>(main, "GVMediaFileList");
            // Column 1 is visible for a picture area and hidden for a video area.
            Assert.True(view.Columns[1].Visible);

            SplitAreaControl video = AddArea(main, "BtnAddVideo", "c.mp4");
            // Adding a video area makes its own table current, so the grid shows only c.mp4, and
            // both tables are kept.
            Assert.Equal(new[] { "c.mp4" }, Names(Get<DataTable>(main, "mCurrentClipDataTable")));
            Assert.False(view.Columns[1].Visible);
            Assert.Equal(2, Get<System.Collections.Generic.List<DataTable>>(main, "mClipsDataTableList").Count);

            // Once the selected area is closed none is current, and Media Add does nothing.
            Raise(video, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 150, 100, 0));
            Raise(video, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 150, 100, 0));
            Assert.True(Get<Button>(main, "BtnAddMedia").Enabled);
            Click(video, "BtnClose");
            Click(main, "BtnAddMedia");
            Assert.Null(Get<SplitAreaControl>(main, "mCurrentSplitAreaControl"));
        }

        [Fact]
        public void TickedRowsAreDeletedAndClearEmptiesTheList()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            foreach (string name in new[] { "a.mp4", "b.mp4", "c.mp4" }) WriteFile(name, name);
            AddArea(main, "BtnAddVideo", "a.mp4", "b.mp4", "c.mp4");
            GridControl grid = Get<GridControl>(main, "GVControl");
            Button delete = Get<Button>(main, "BtnDeleteMedia");
            Assert.False(delete.Enabled);

            // Ticks the first column of the second row, b.mp4; a ticked row enables delete.
            grid.CurrentCell = grid[0, 1];
            grid.CurrentCell.Value = true;
            Assert.True(delete.Enabled);
            Click(main, "BtnDeleteMedia");
            DataTable clips = Get<DataTable>(main, "mCurrentClipDataTable");
            Assert.Equal(new[] { "a.mp4", "c.mp4" }, Names(clips));

            Click(main, "BtnClearMedia");
            Assert.Empty(clips.Rows.Cast<DataRow>());
            Assert.False(Get<Button>(main, "BtnClearMedia").Enabled);
        }

        [Fact]
        public void DraggingARowOntoAnotherReordersTheRowsAndTheIndicatorCountsFromOne()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            foreach (string name in new[] { "A.mp4", "B.mp4", "C.mp4", "D.mp4" }) WriteFile(name, name);
            AddArea(main, "BtnAddVideo", "A.mp4", "B.mp4", "C.mp4", "D.mp4");
            GridControl grid = Get<GridControl>(main, "GVControl");

            // Dropping row 3, D, onto row 1 moves it there and shifts B and C down: A, D, B, C.
            Drag(grid, 3, 1);
            Assert.Equal(new[] { "A.mp4", "D.mp4", "B.mp4", "C.mp4" }, Names(Get<DataTable>(main, "mCurrentClipDataTable")));
            // One row down swaps the two rows.
            Drag(grid, 0, 1);
            DataTable clips = Get<DataTable>(main, "mCurrentClipDataTable");
            Assert.Equal(new[] { "D.mp4", "A.mp4", "B.mp4", "C.mp4" }, Names(clips));
            Assert.Same(clips, Get<System.Collections.Generic.List<DataTable>>(main, "mClipsDataTableList").Single());
            // A drop back on the row it came from changes nothing.
            Drag(grid, 2, 2);
            Assert.Same(clips, Get<DataTable>(main, "mCurrentClipDataTable"));

            // Row handle 2 is drawn as "3", so the indicator numbers rows from one.
            RowIndicatorCustomDrawEventArgs indicator = new RowIndicatorCustomDrawEventArgs(2);
            Call(main, "GVMediaFileList_CustomDrawRowIndicator", grid.MainView, indicator);
            Assert.Equal("3", indicator.Info.DisplayText);
        }

        /// <summary>
        /// Presses in the middle of the source row 100 pixels from its left, moves 20 pixels down
        /// and right with the button held, and releases over the target row; DoEvents runs queued
        /// messages before the caller checks.
        /// </summary>
        private void Drag(GridControl grid, int from, int to)
        {
            Rectangle source = grid.GetRowDisplayRectangle(from, false);
            Rectangle target = grid.GetRowDisplayRectangle(to, false);
            Point start = new Point(source.Left + 100, source.Top + source.Height / 2);
            Point end = new Point(target.Left + 100, target.Top + target.Height / 2);
            Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, start.X, start.Y, 0));
            Raise(grid, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, start.X + 20, start.Y + 20, 0));
            Raise(grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, end.X, end.Y, 0));
            Application.DoEvents();
        }
    }
}
