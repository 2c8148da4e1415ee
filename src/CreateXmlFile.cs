/*
 * Converts the editor's playlist between memory and XML. In memory it is lists, scenes
 * (ProgramModel), areas (MediaModel) and one DataTable of clip rows per area, found by TableName
 * equal to the area's Id. Levels are linked by id: a scene belongs to the list whose Id equals its
 * ListId, and an area to the scene whose Id equals its ProgramId. The XML records these links by
 * nesting, and ReadPlaylist restores them from the parent element. CreatePlaylist checks nothing
 * itself, so CheckPlaylist gates it. For a save, SetTargetNames must fill TargetNames first so
 * that media paths name the copies.
 */
using SplitScreenTool.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace SplitScreenTool
{
    /// <summary>
    /// 播放列表文件：checks the playlist, writes it as Playlist.xml (or the preview's temp file)
    /// and reads it back. One element for the playlist, then one per list, scene, area and media
    /// row, nested in that order.
    /// </summary>
    class CreateXmlFile
    {
        /// <summary>
        /// 检查播放列表：returns "OK", or the reason the playlist can't be written.
        /// </summary>
        public static string CheckPlaylist(string width, string height, List<ListModel> lists, List<ProgramModel> programs, List<MediaModel> medias, List<DataTable> clipTables)
        {
            // Only whether parsing succeeds matters; the parsed number is discarded. For example,
            // "1920.5", "" or null all fail.
            int value;
            if (!int.TryParse(width, out value) || !int.TryParse(height, out value))
            {
                return Text("Device Width Or Height is not a whole number!", "设备的长或宽不是整数！");
            }
            if (lists == null || lists.Count == 0)
            {
                return Text("No List!", "没有播放列表！");
            }
            // Checks run in order, and the first failure returns, so the caller gets one message
            // at a time.
            foreach (ListModel list in lists)
            {
                DateTime start;
                DateTime end;
                // A time-only string such as "08:00" parses to today's date at that time, so this
                // compares times of day. Equal times ("08:00" to "08:00") and spans past midnight
                // ("22:00" to "02:00") are both rejected.
                if (!DateTime.TryParse(list.StartTime, out start) || !DateTime.TryParse(list.EndTime, out end) || start >= end)
                {
                    return Text(list.DisplayName + ": the start time must be before the end time!", list.DisplayName + "：开始时间必须早于结束时间！");
                }
                // Passes if the list plays every day or any one of Day, Week and Month is set; it
                // does not check that the set field matches the chosen play mode.
                if (!list.IsEveryDay && string.IsNullOrEmpty(list.Day) && string.IsNullOrEmpty(list.Week) && string.IsNullOrEmpty(list.Month))
                {
                    return Text(list.DisplayName + ": no date, week or month is chosen!", list.DisplayName + "：没有选择播放日期、星期或月份！");
                }
                List<ProgramModel> listPrograms = programs.FindAll(program => program.ListId == list.Id);
                if (listPrograms.Count == 0)
                {
                    return Text(list.DisplayName + ": No Program!", list.DisplayName + "：没有场景！");
                }
                foreach (ProgramModel program in listPrograms)
                {
                    List<MediaModel> areas = medias.FindAll(media => media.ProgramId == program.Id);
                    if (areas.Count == 0)
                    {
                        return Text(program.DisplayName + ": No SplitArea!", program.DisplayName + "：没有分区！");
                    }
                    foreach (MediaModel area in areas)
                    {
                        // An area passes only if a table with its Id exists and holds at least one
                        // row; with several such tables, Find takes the first.
                        DataTable clips = clipTables.Find(table => table.TableName == area.Id);
                        if (clips == null || clips.Rows.Count == 0)
                        {
                            return Text(program.DisplayName + " - " + area.DisplayName + ": No Media!", program.DisplayName + " - " + area.DisplayName + "：没有播放文件！");
                        }
                    }
                }
            }
            // The literal "OK" is the success value; any other string is a message to show.
            return "OK";
        }

        /// <summary>
        /// 生成播放列表：with save, Playlist.xml (and Playlist_port.xml) in Common.mPlayListPath,
        /// naming the media where StartCopy puts them; without, the preview's temp file with the
        /// source paths. Returns "OK" or the reason.
        /// </summary>
        public static string CreatePlaylist(string width, string height, List<ListModel> lists, List<ProgramModel> programs, List<MediaModel> medias, List<DataTable> clipTables, bool save)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // The encoding is declared as utf-8, so Chinese names and paths survive the round
            // trip.
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement rootElement = xmlDocument.CreateElement("playlist");
            xmlDocument.AppendChild(rootElement);
            // Screen width and height are written as the strings given, unchecked here.
            SetValue(rootElement, "width", width);
            SetValue(rootElement, "height", height);
            foreach (ListModel list in lists)
            {
                XmlElement listElement = AddElement(rootElement, "list");
                SetValue(listElement, "id", list.Id);
                SetValue(listElement, "display_name", list.DisplayName);
                SetValue(listElement, "start_time", list.StartTime);
                SetValue(listElement, "end_time", list.EndTime);
                // SetValue writes a bool as "True" or "False", which bool.Parse in ReadPlaylist
                // accepts.
                SetValue(listElement, "is_every_day", list.IsEveryDay);
                SetValue(listElement, "day", list.Day);
                SetValue(listElement, "week", list.Week);
                SetValue(listElement, "month", list.Month);
                foreach (ProgramModel program in programs.FindAll(item => item.ListId == list.Id))
                {
                    XmlElement programElement = AddElement(listElement, "program");
                    SetValue(programElement, "id", program.Id);
                    SetValue(programElement, "inner_id", program.InnerId);
                    SetValue(programElement, "display_name", program.DisplayName);
                    SetValue(programElement, "type", program.Type);
                    SetValue(programElement, "background", program.Background);
                    // On a save with a background set, only the file name is kept, placed under
                    // Common.LOGO_PATH relative to the playlist folder. For example,
                    // "D:\pics\bg.jpg" becomes LOGO_PATH + "\bg.jpg". Otherwise the path is
                    // written unchanged.
                    SetValue(programElement, "background_path", save && !string.IsNullOrEmpty(program.BackgroundPath) ? Common.LOGO_PATH + @"\" + new FileInfo(program.BackgroundPath).Name : program.BackgroundPath);
                    foreach (MediaModel media in medias.FindAll(item => item.ProgramId == program.Id))
                    {
                        XmlElement areaElement = AddElement(programElement, "area");
                        SetValue(areaElement, "id", media.Id);
                        SetValue(areaElement, "display_name", media.DisplayName);
                        // The enum is written by name, which Enum.Parse reads back.
                        SetValue(areaElement, "type", media.Type);
                        SetValue(areaElement, "x", media.X);
                        SetValue(areaElement, "y", media.Y);
                        SetValue(areaElement, "width", media.Width);
                        SetValue(areaElement, "height", media.Height);
                        SetValue(areaElement, "all_media", media.AllMedia);
                        DataTable clips = clipTables.Find(table => table.TableName == media.Id);
                        // An area with no clip table still gets its area element, with no media
                        // children; ReadPlaylist then makes no table for it.
                        if (clips == null) continue;
                        foreach (DataRow row in clips.Rows)
                        {
                            XmlElement mediaElement = AddElement(areaElement, "media");
                            // A DBNull cell writes no attribute; on reading, GetCell turns the
                            // missing attribute back into DBNull.
                            SetValue(mediaElement, "select_item", row["select_item"]);
                            SetValue(mediaElement, "time", row["time"]);
                            SetValue(mediaElement, "file_name", row["file_name"]);
                            // On a save, a source path such as "D:\clips\a.mp4" becomes
                            // MEDIA_PATH\a.mp4, or MEDIA_PATH\1_a.mp4 if TargetNames renamed it;
                            // ".txt" files go under CAPTION_PATH. A preview keeps the source path.
                            SetValue(mediaElement, "path", save && row["path"] != DBNull.Value ? GetTargetPath(row["path"].ToString()) : row["path"]);
                        }
                    }
                }
            }
            try
            {
                // A preview writes straight to the temp file, with none of the delete or overwrite
                // settings applied.
                if (!save)
                {
                    xmlDocument.Save(Common.TEMP_XML_FILE_PATH);
                    return "OK";
                }
                string playListFile = Common.mPlayListPath + @"\" + Common.PLAY_XML_FILE_NAME;
                string portFile = Common.mPlayListPath + @"\" + Common.PLAY_XML_FILE_PORT_NAME;
                if (Common.mDeleteAllFile)
                {
                    // File.Delete does not throw when the file is absent, so this runs even on a
                    // first save and lets the existence check below pass.
                    File.Delete(playListFile);
                    File.Delete(portFile);
                }
                // When overwriting is off, an existing Playlist.xml stops the save before either
                // file is written.
                if (!Common.mOverSameFile && File.Exists(playListFile))
                {
                    return Text(playListFile + " already exists!", playListFile + " 已存在！");
                }
                xmlDocument.Save(playListFile);
                if (Common.mPortFile)
                {
                    // The port file is written from the same document, so its content matches
                    // Playlist.xml.
                    xmlDocument.Save(portFile);
                }
                return "OK";
            }
            catch (Exception e)
            {
                // Any I/O or XML exception becomes the returned message in place of "OK".
                return e.Message;
            }
        }

        /// <summary>
        /// 读取播放列表：reads a file written by CreatePlaylist. A clip table is made for each area
        /// with media rows, named by the area's id. Relative paths become full paths under the
        /// file's folder. A file that can't be read gives empty lists.
        /// </summary>
        public static void ReadPlaylist(string fileName, out string width, out string height, out List<ListModel> lists, out List<ProgramModel> programs, out List<MediaModel> medias, out List<DataTable> clipTables)
        {
            // The out values are set before the try block so the caller always receives non-null
            // lists, even when loading fails.
            width = null;
            height = null;
            lists = new List<ListModel>();
            programs = new List<ProgramModel>();
            medias = new List<MediaModel>();
            clipTables = new List<DataTable>();
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, external resources such as a DTD named in the file are not
                // fetched during Load.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(fileName);
                // Relative paths in the file are resolved against this folder, the directory of
                // the playlist file itself.
                string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
                XmlElement rootElement = xmlDocument.DocumentElement;
                width = GetValue(rootElement, "width");
                height = GetValue(rootElement, "height");
                foreach (XmlElement listElement in rootElement.SelectNodes("list"))
                {
                    ListModel list = new ListModel();
                    // int.Parse and bool.Parse throw on a missing attribute (null) or bad text;
                    // the catch below turns that into an empty load.
                    list.Id = int.Parse(GetValue(listElement, "id"));
                    list.DisplayName = GetValue(listElement, "display_name");
                    list.StartTime = GetValue(listElement, "start_time");
                    list.EndTime = GetValue(listElement, "end_time");
                    list.IsEveryDay = bool.Parse(GetValue(listElement, "is_every_day"));
                    list.Day = GetValue(listElement, "day");
                    list.Week = GetValue(listElement, "week");
                    list.Month = GetValue(listElement, "month");
                    lists.Add(list);
                    foreach (XmlElement programElement in listElement.SelectNodes("program"))
                    {
                        ProgramModel program = new ProgramModel();
                        // ListId is not stored as an attribute; it comes from the enclosing list
                        // element.
                        program.ListId = list.Id;
                        program.Id = GetValue(programElement, "id");
                        program.InnerId = int.Parse(GetValue(programElement, "inner_id"));
                        program.DisplayName = GetValue(programElement, "display_name");
                        program.Type = GetValue(programElement, "type");
                        program.Background = GetValue(programElement, "background");
                        program.BackgroundPath = GetFullPath(folder, GetValue(programElement, "background_path"));
                        programs.Add(program);
                        foreach (XmlElement areaElement in programElement.SelectNodes("area"))
                        {
                            MediaModel media = new MediaModel();
                            // ProgramId likewise comes from the enclosing program element.
                            media.ProgramId = program.Id;
                            media.Id = GetValue(areaElement, "id");
                            media.DisplayName = GetValue(areaElement, "display_name");
                            media.Type = (MediaType)Enum.Parse(typeof(MediaType), GetValue(areaElement, "type"));
                            media.X = int.Parse(GetValue(areaElement, "x"));
                            media.Y = int.Parse(GetValue(areaElement, "y"));
                            media.Width = int.Parse(GetValue(areaElement, "width"));
                            media.Height = int.Parse(GetValue(areaElement, "height"));
                            media.AllMedia = bool.Parse(GetValue(areaElement, "all_media"));
                            medias.Add(media);
                            XmlNodeList mediaElements = areaElement.SelectNodes("media");
                            // No media children means no clip table, matching what CreatePlaylist
                            // wrote for an area without one.
                            if (mediaElements.Count == 0) continue;
                            // The columns are those of MainForm.createDatatable.
                            DataTable clips = new DataTable(media.Id);
                            clips.Columns.Add("select_item", typeof(bool));
                            clips.Columns.Add("time", typeof(int));
                            clips.Columns.Add("file_name", typeof(string));
                            clips.Columns.Add("path", typeof(string));
                            foreach (XmlElement mediaElement in mediaElements)
                            {
                                DataRow row = clips.NewRow();
                                // The string is converted to the column's type on assignment, for
                                // example "True" to bool and "5" to int. Text that does not
                                // convert throws and ends the load.
                                row["select_item"] = GetCell(mediaElement, "select_item");
                                row["time"] = GetCell(mediaElement, "time");
                                row["file_name"] = GetCell(mediaElement, "file_name");
                                // A missing path becomes DBNull, not null, because a DataRow cell
                                // stores DBNull for no value.
                                row["path"] = GetFullPath(folder, GetValue(mediaElement, "path")) ?? (object)DBNull.Value;
                                clips.Rows.Add(row);
                            }
                            clipTables.Add(clips);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Everything read so far is dropped, so the caller never receives half a playlist;
                // width and height keep whatever was read before the failure.
                lists.Clear();
                programs.Clear();
                medias.Clear();
                clipTables.Clear();
            }
        }

        /// <summary>
        /// 目标文件名：the name that each copied file takes under media or caption, by its full
        /// path. Files land flat by name, so a file whose name is already taken gets "1_", "2_"...
        /// in front, and no copy overwrites another. Files already in their place are named first
        /// and keep their names. StartCopy sets these before the copy and the playlist.
        /// </summary>
        public static Dictionary<string, string> TargetNames = new Dictionary<string, string>();

        /// <summary>
        /// Builds TargetNames from the source paths of every file to copy. OrderBy is lazy: its
        /// keys are computed when the foreach starts, after the Clear, so GetTargetPath uses plain
        /// file names there. Paths already at their target sort first (false before true), and
        /// OrderBy keeps the others in order. For example, given ["D:\a\x.jpg", P\media\x.jpg],
        /// where P is the playlist folder and media stands for Common.MEDIA_PATH, the second path
        /// keeps "x.jpg" and the first becomes "1_x.jpg".
        /// </summary>
        public static void SetTargetNames(List<string> paths)
        {
            TargetNames.Clear();
            HashSet<string> taken = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string path in paths.OrderBy(item => !item.Equals(Common.mPlayListPath + @"\" + GetTargetPath(item))))
            {
                FileInfo file = new FileInfo(path);
                // The same file listed twice gets one name.
                if (TargetNames.ContainsKey(file.FullName)) continue;
                string name = file.Name;
                // Tries "x.jpg", then "1_x.jpg", then "2_x.jpg", and so on until the name is free.
                // Because taken ignores case, "X.JPG" and "x.jpg" count as the same name.
                for (int i = 1; !taken.Add(name); i++) name = i + "_" + file.Name;
                TargetNames.Add(file.FullName, name);
            }
        }

        /// <summary>
        /// The place StartCopy copies a media file to, relative to the playlist folder.
        /// </summary>
        private static string GetTargetPath(string path)
        {
            // Trailing whitespace is trimmed before the lookup. Extensions are compared in upper
            // case, so ".Txt" also goes to the caption folder.
            FileInfo file = new FileInfo(path.TrimEnd());
            string folder = file.Extension.ToUpper().Equals(".TXT") ? Common.CAPTION_PATH : Common.MEDIA_PATH;
            string name;
            // A path with no entry in TargetNames, such as when SetTargetNames has not run, falls
            // back to its plain file name.
            return folder + @"\" + (TargetNames.TryGetValue(file.FullName, out name) ? name : file.Name);
        }

        private static string GetFullPath(string folder, string path)
        {
            // Null, empty and rooted paths are returned as they are.
            if (string.IsNullOrEmpty(path) || Path.IsPathRooted(path)) return path;
            // Backslashes become the platform separator. For example, folder "E:\show" and
            // "media\a.mp4" give "E:\show\media\a.mp4".
            return Path.Combine(folder, path.Replace('\\', Path.DirectorySeparatorChar));
        }

        private static XmlElement AddElement(XmlElement parent, string name)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            parent.AppendChild(element);
            return element;
        }

        /// <summary>
        /// A null or DBNull value writes no attribute, and GetValue reads it back as null.
        /// </summary>
        private static void SetValue(XmlElement element, string name, object value)
        {
            if (value != null && value != DBNull.Value)
            {
                // The invariant culture keeps numbers and bools in one form on any machine, for
                // example 1920 as "1920".
                element.SetAttribute(name, Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        private static string GetValue(XmlElement element, string name)
        {
            // GetAttribute returns "" for a missing attribute, so HasAttribute is checked first: a
            // missing attribute gives null, and one that is present but empty gives "".
            return element.HasAttribute(name) ? element.GetAttribute(name) : null;
        }

        private static object GetCell(XmlElement element, string name)
        {
            // A DataRow cell needs DBNull, not null, for no value.
            return GetValue(element, name) ?? (object)DBNull.Value;
        }

        private static string Text(string english, string chinese)
        {
            // Language is chosen at each call from the current setting.
            return Common.mIsEnglish ? english : chinese;
        }
    }
}
