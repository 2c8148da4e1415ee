using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SplitScreenTool.user_control;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SplitScreenTool.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: controls are found by their names, clicks and
    /// mouse events go through the controls' own handlers. Every test runs in a fresh folder that
    /// holds the "d:" folder standing in for drive D:.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        private const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        protected readonly string Folder;
        private readonly System.Collections.Generic.HashSet<Form> answered = new System.Collections.Generic.HashSet<Form>();
        /// <summary>The titles of the dialogs answered so far, in order.</summary>
        protected readonly System.Collections.Generic.List<string> Titles = new System.Collections.Generic.List<string>();
        private Form form;

        protected Ui()
        {
            Folder = Path.Combine(Path.GetTempPath(), "sst-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "d:"));
            Environment.CurrentDirectory = Folder;
        }

        /// <summary>Opens the main window as Program.Main does.</summary>
        protected MainForm Start()
        {
            MainForm main = new MainForm();
            main.Show();
            Application.DoEvents();
            form = main;
            return main;
        }

        protected T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, ALL).GetValue(owner);
        }

        protected object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, ALL).Invoke(owner, args);
        }

        protected void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Raises a control's event through its protected On... method.</summary>
        protected void Raise(Control control, string onMethod, EventArgs e)
        {
            typeof(Control).GetMethod(onMethod, ALL).Invoke(control, new object[] { e });
        }

        protected string WriteFile(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        protected string WriteImage(string name, Color color)
        {
            string path = Path.Combine(Folder, name);
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap)) graphics.Clear(color);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Adds an area with the given add button and, when files are named, picks them with
        /// the area's open-file button from the test's folder.
        /// </summary>
        protected SplitAreaControl AddArea(MainForm main, string addButton, params string[] files)
        {
            SplitAreaControl[] before = Areas(main);
            Click(main, addButton);
            SplitAreaControl area = Areas(main).Except(before).Single();
            if (files.Length > 0)
            {
                AnswerNextDialog("Open", files);
                Click(area, "BtnOpenFile");
            }
            return area;
        }

        protected SplitAreaControl[] Areas(MainForm main)
        {
            return Get<Panel>(main, "PnlContent").Controls.OfType<SplitAreaControl>().ToArray();
        }

        /// <summary>
        /// Answers the next modal dialog that no other call answers by clicking its button whose
        /// text holds the given word, after choosing the given files, if any, in its file list; so
        /// a test never waits on a dialog it did not close itself.
        /// </summary>
        protected void AnswerNextDialog(string word, params string[] files)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            int ticks = 0;
            int waited = 0;
            bool sent = false;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (!open.Modal || answered.Contains(open)) continue;
                    Button button = null;
                    ComboBox fileName = null;
                    int chosen = 0;
                    foreach (Control control in AllControls(open))
                    {
                        if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown) fileName = (ComboBox)control;
                        if (control is ListView)
                        {
                            foreach (ListViewItem item in ((ListView)control).Items)
                            {
                                item.Selected = System.Array.IndexOf(files, item.Text) >= 0;
                                if (item.Selected) chosen++;
                            }
                        }
                        if (control is Button && control.Text.Replace("&", "").Contains(word)) button = (Button)control;
                    }
                    if (button == null) continue;
                    if (++waited > 100)
                    {
                        // A dialog that can't be answered is closed, so the test fails instead of waiting.
                        timer.Stop();
                        open.Close();
                        return;
                    }
                    if (chosen < files.Length || (files.Length > 0 && !sent))
                    {
                        // The dialog opens where the last one was left: it is sent to the test's folder.
                        sent = true;
                        fileName.Text = Environment.CurrentDirectory;
                        button.PerformClick();
                        return;
                    }
                    // The file list makes thumbnails of pictures on a thread of its own; it is
                    // given time to finish before the dialog closes.
                    if (++ticks < 10) return;
                    timer.Stop();
                    answered.Add(open);
                    Titles.Add(open.Text);
                    button.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control)) yield return child;
            }
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Folder, true);
        }
    }
}
