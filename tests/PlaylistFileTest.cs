/*
 * Saves a playlist through the form and opens it again, checks the playlist checker's messages,
 * and checks how CreateXmlFile writes and reads files under the Common settings. The round trip
 * builds two scenes and saves with two queued OK answers. It then waits for the copy message,
 * checks the copied files, and compares the reopened lists, scenes, areas and clip tables with
 * copies taken before saving. The last two tests use a one-list playlist built in memory and
 * change static Common flags, which they set back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SplitScreenTool.model;
using SplitScreenTool.user_control;
using Xunit;

namespace SplitScreenTool.Tests
{
    public class PlaylistFileTest : Ui
    {
        /// <summary>
        /// Formats a row as select flag, time and path, so that a whole table compares as strings.
        /// </summary>
        private static string[] Rows(DataTable clips)
        {
            return clips.Rows.Cast<DataRow>().Select(row => row["select_item"] + " " + row["time"] + " " + row["path"]).ToArray();
        }

        [Fact]
        public void ASavedPlaylistOpensWithItsListsScenesAreasAndMedia()
        {
            MainForm main = Start();
            Click(main, "BtnNewList");
            WriteImage("bg.jpg", Color.Green);
            WriteImage("a.jpg", Color.Red);
            WriteImage("b.jpg", Color.Blue);
            WriteFile("v.mp4", "v");
            WriteFile("c.txt", "caption");
            AnswerNextDialog("Open", "bg.jpg");
            Click(main, "BtnOpenProgramBg");
            // The first scene gets a full-screen area with two pictures and a video area; the
            // second scene gets a caption and a picture.
            SplitAreaControl picture = AddArea(main, "BtnAddImage", "a.jpg", "b.jpg");
            Click(picture, "BtnFull");
            AddArea(main, "BtnAddVideo", "v.mp4");
            Click(main, "BtnAddProgram");
            AddArea(main, "BtnAddCaption", "c.txt");
            // A picture of the same name from another folder.
            Directory.CreateDirectory(Path.Combine(Folder, "other"));
            WriteImage(Path.Combine("other", "a.jpg"), Color.Yellow);
            // With the current directory switched, the same name a.jpg picks the file in the other
            // folder. The directory is set back straight away.
            Environment.CurrentDirectory = Path.Combine(Folder, "other");
            AddArea(main, "BtnAddImage", "a.jpg");
            Environment.CurrentDirectory = Folder;
            // Date mode, so the saved list has a day and no week.
            Get<ComboBoxEdit>(main, "ComPlayModel").SelectedIndex = 1;

            string folder = Path.Combine(Folder, "out", "Playlist");
            Directory.CreateDirectory(folder);
            Common.mPlayListPath = folder;
            // Copies of the form's collections taken before saving, to compare with what opening
            // gives.
            List<ProgramModel> savedScenes = Get<List<ProgramModel>>(main, "mProgramList").ToList();
            List<MediaModel> savedAreas = Get<List<MediaModel>>(main, "mMediaList").ToList();
            ListModel savedList = (ListModel)Get<ComboBoxEdit>(main, "CBList").SelectedItem;
            // The folder dialog, then the message that the copy is done.
            void Save()
            {
                AnswerNextDialog("OK");
                AnswerNextDialog("OK");
                Click(main, "BtnSave");
                // Waits at most 100 rounds of 50 ms, about five seconds, for the message panel to
                // hide, pumping messages in between.
                for (int wait = 0; wait < 100 && Get<Panel>(main, "PNMessage").Visible; wait++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }
            Save();
            Assert.Equal("Copy Completed!", Get<Label>(main, "LblMsg").Text);
            ProgressBar bar = Get<ProgressBar>(main, "progressBar1");
            Assert.Equal(new object[] { "100%", bar.Maximum }, new object[] { Get<Label>(main, "LBCopyMessage").Text, bar.Value });
            // Both XML files, plus media, caption and logo folders for the area files, the caption
            // and the background.
            foreach (string file in new[] { "Playlist.xml", "Playlist_port.xml", "media/a.jpg", "media/b.jpg", "media/v.mp4", "caption/c.txt", "logo/bg.jpg" })
            {
                Assert.True(File.Exists(Path.Combine(folder, file)), file);
            }
            // The two pictures named a.jpg are both kept, each under its own name.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Folder, "a.jpg")), File.ReadAllBytes(Path.Combine(folder, "media", "a.jpg")));
            // The second a.jpg gets the prefix 1_ instead of overwriting the first.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Folder, "other", "a.jpg")), File.ReadAllBytes(Path.Combine(folder, "media", "1_a.jpg")));
            Assert.True(Get<Button>(main, "BtnOpen").Enabled);

            Environment.CurrentDirectory = folder;
            AnswerNextDialog("Open", "Playlist.xml");
            Click(main, "BtnOpen");

            Assert.Equal("1920", Get<TextEdit>(main, "TWidth").Text);
            Assert.Equal("1080", Get<TextEdit>(main, "THeight").Text);
            ListModel list = (ListModel)Get<ComboBoxEdit>(main, "CBList").SelectedItem;
            // The reopened list keeps its id, name, times and date; Week is null because date mode
            // was saved.
            Assert.Equal(new object[] { 1, "List_1", "00:00:00", "23:59:59", false, savedList.Day, null },
                new object[] { list.Id, list.DisplayName, list.StartTime, list.EndTime, list.IsEveryDay, list.Day, list.Week });
            List<ProgramModel> scenes = Get<List<ProgramModel>>(main, "mProgramList");
            Assert.Equal(savedScenes.Select(scene => scene.Id + scene.DisplayName + scene.Type + scene.InnerId), scenes.Select(scene => scene.Id + scene.DisplayName + scene.Type + scene.InnerId));
            Assert.Equal("bg.jpg", scenes[0].Background);
            // The background is stored by name and resolved to the logo folder of the saved
            // playlist.
            Assert.Equal(Path.Combine(folder, "logo", "bg.jpg"), scenes[0].BackgroundPath);
            Assert.Equal(savedAreas.Select(area => string.Join(",", area.Id, area.ProgramId, area.Type, area.DisplayName, area.X, area.Y, area.Width, area.Height)),
                Get<List<MediaModel>>(main, "mMediaList").Select(area => string.Join(",", area.Id, area.ProgramId, area.Type, area.DisplayName, area.X, area.Y, area.Width, area.Height)));
            List<DataTable> clips = Get<List<DataTable>>(main, "mClipsDataTableList");
            // Clip tables are named by list, scene and a running area number, so the second
            // scene's areas are 3 and 4.
            Assert.Equal(new[] { "1_1_1", "1_1_2", "1_2_3", "1_2_4" }, clips.Select(table => table.TableName));
            // Paths now point into the saved folder, and every row reopens unticked with a time of
            // 5.
            Assert.Equal(new[] { "False 5 " + Path.Combine(folder, "media", "a.jpg"), "False 5 " + Path.Combine(folder, "media", "b.jpg") }, Rows(clips[0]));
            Assert.Equal(new[] { "False 5 " + Path.Combine(folder, "caption", "c.txt") }, Rows(clips[2]));
            Assert.Equal(new[] { "False 5 " + Path.Combine(folder, "media", "1_a.jpg") }, Rows(clips[3]));

            // The first scene is shown with its background and its areas where they were.
            Assert.Equal(2, Areas(main).Length);
            Assert.Equal(new Size(Get<Panel>(main, "PnlContent").Width, Get<Panel>(main, "PnlContent").Height), Areas(main).Single(area => area.ControlMediaType == MediaType.P).Size);

            // A file that can't be copied, here one that is locked, gives an error, not success.
            Common.mPlayListPath = Path.Combine(Folder, "out2", "Playlist");
            string locked = Path.Combine(Common.mPlayListPath, "media", "a.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(locked));
            File.WriteAllText(locked, "");
            // The handle opened with FileShare.None stays open for the whole save. The failure
            // shows as an error dialog, seen through the last recorded title.
            using (File.Open(locked, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Save();
            }
            Assert.Equal("error", Titles.Last());
        }

        /// <summary>
        /// Builds a minimal playlist that the checker accepts: one every-day list, one scene, one
        /// picture area, and a clip table named after the area's id with one row.
        /// </summary>
        private static void Playlist(out List<ListModel> lists, out List<ProgramModel> scenes, out List<MediaModel> areas, out List<DataTable> clips)
        {
            lists = new List<ListModel> { new ListModel { Id = 1, DisplayName = "L1", StartTime = "08:00:00", EndTime = "20:00:00", IsEveryDay = true } };
            scenes = new List<ProgramModel> { new ProgramModel { Id = "1_1", ListId = 1, InnerId = 1, DisplayName = "S1" } };
            areas = new List<MediaModel> { new MediaModel { Id = "1_1_1", ProgramId = "1_1", DisplayName = "Picture Area", Type = MediaType.P } };
            DataTable table = new DataTable("1_1_1");
            table.Columns.Add("select_item", typeof(bool));
            table.Columns.Add("time", typeof(int));
            table.Columns.Add("file_name", typeof(string));
            table.Columns.Add("path", typeof(string));
            table.Rows.Add(false, 5, "a.jpg", "/media/a.jpg");
            clips = new List<DataTable> { table };
        }

        [Fact]
        public void TheCheckRefusesAPlaylistWithAMissingPartAndNamesIt()
        {
            Playlist(out var lists, out var scenes, out var areas, out var clips);
            Assert.Equal("OK", CreateXmlFile.CheckPlaylist("1920", "1080", lists, scenes, areas, clips));
            Assert.Contains("whole number", CreateXmlFile.CheckPlaylist("19.2", "1080", lists, scenes, areas, clips));
            Assert.Equal("No List!", CreateXmlFile.CheckPlaylist("1920", "1080", new List<ListModel>(), scenes, areas, clips));
            // A start equal to the end is refused, as well as one after it.
            lists[0].StartTime = "20:00:00";
            Assert.Equal("L1: the start time must be before the end time!", CreateXmlFile.CheckPlaylist("1920", "1080", lists, scenes, areas, clips));
            lists[0].StartTime = "08:00:00";
            // When the list is not every day, a date, week or month must be set; a month alone
            // passes.
            lists[0].IsEveryDay = false;
            Assert.Equal("L1: no date, week or month is chosen!", CreateXmlFile.CheckPlaylist("1920", "1080", lists, scenes, areas, clips));
            lists[0].Month = "2";
            Assert.Equal("OK", CreateXmlFile.CheckPlaylist("1920", "1080", lists, scenes, areas, clips));
            Assert.Equal("L1: No Program!", CreateXmlFile.CheckPlaylist("1920", "1080", lists, new List<ProgramModel>(), areas, clips));
            Assert.Equal("S1: No SplitArea!", CreateXmlFile.CheckPlaylist("1920", "1080", lists, scenes, new List<MediaModel>(), clips));
            // An area whose clip table has no rows is reported by its scene and area names.
            clips[0].Rows.Clear();
            Assert.Equal("S1 - Picture Area: No Media!", CreateXmlFile.CheckPlaylist("1920", "1080", lists, scenes, areas, clips));
            // The language flag is static and shared with other tests, so finally restores it even
            // when the assert fails.
            Common.mIsEnglish = false;
            try
            {
                Assert.Equal("S1 - Picture Area：没有播放文件！", CreateXmlFile.CheckPlaylist("1920", "1080", lists, scenes, areas, clips));
            }
            finally
            {
                Common.mIsEnglish = true;
            }
        }

        [Fact]
        public void WritingFollowsTheFileSettingsAndReadingSaysWhatIsMissing()
        {
            Playlist(out var lists, out var scenes, out var areas, out var clips);
            Common.mPlayListPath = Folder;
            string file = Path.Combine(Folder, "Playlist.xml");
            File.WriteAllText(file, "old");
            try
            {
                Common.mDeleteAllFile = false;
                Common.mOverSameFile = false;
                Common.mPortFile = false;
                // With delete-all, overwrite and port file all off, an existing Playlist.xml is
                // refused and left untouched.
                Assert.Contains("already exists", CreateXmlFile.CreatePlaylist("1920", "1080", lists, scenes, areas, clips, true));
                Assert.Equal("old", File.ReadAllText(file));
                // Delete-all lets the write go ahead, and with the port flag off no
                // Playlist_port.xml is made.
                Common.mDeleteAllFile = true;
                Assert.Equal("OK", CreateXmlFile.CreatePlaylist("1920", "1080", lists, scenes, areas, clips, true));
                Assert.False(File.Exists(Path.Combine(Folder, "Playlist_port.xml")));
            }
            finally
            {
                // Puts the static flags back for the tests that follow.
                Common.mOverSameFile = true;
                Common.mPortFile = true;
            }
            CreateXmlFile.ReadPlaylist(file, out _, out _, out var readLists, out _, out _, out var readClips);
            Assert.Equal("L1", readLists[0].DisplayName);
            // Reading turns the stored /media/a.jpg into a path under the playlist's own folder.
            Assert.Equal(Path.Combine(Folder, "media", "a.jpg"), readClips[0].Rows[0]["path"]);

            // Without save the preview's file keeps the source paths.
            Assert.Equal("OK", CreateXmlFile.CreatePlaylist("1920", "1080", lists, scenes, areas, clips, false));
            CreateXmlFile.ReadPlaylist(Common.TEMP_XML_FILE_PATH, out _, out _, out _, out _, out _, out readClips);
            Assert.Equal("/media/a.jpg", readClips[0].Rows[0]["path"]);

            // A file with lists and scenes but no areas gives no areas; a file that is no playlist gives nothing.
            CreateXmlFile.CreatePlaylist("1920", "1080", lists, scenes, new List<MediaModel>(), clips, true);
            CreateXmlFile.ReadPlaylist(file, out _, out _, out readLists, out var readScenes, out var readAreas, out _);
            // One list, one scene and no areas come back.
            Assert.Equal(new[] { 1, 1, 0 }, new[] { readLists.Count, readScenes.Count, readAreas.Count });
            File.WriteAllText(file, "no xml");
            // Text that is not XML gives an empty list of lists rather than an exception.
            CreateXmlFile.ReadPlaylist(file, out _, out _, out readLists, out _, out _, out _);
            Assert.Empty(readLists);
        }
    }
}
