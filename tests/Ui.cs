using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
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

        /// <summary>
        /// Answers the next modal dialog by clicking its button whose text holds the given word,
        /// so that a test never waits on a dialog it did not close itself.
        /// </summary>
        protected void AnswerNextDialog(string word)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (!open.Modal) continue;
                    foreach (Control control in open.Controls)
                    {
                        if (control is Button && control.Text.Replace("&", "").Contains(word))
                        {
                            timer.Stop();
                            ((Button)control).PerformClick();
                            return;
                        }
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Folder, true);
        }
    }
}
