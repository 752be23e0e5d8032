using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BeltaRia.Tests
{
    /// <summary>
    /// Drives the windows that an entry opens on the calling thread: a WinForms timer hands the
    /// topmost open window to the test's step while the entry's message loop runs; past the time
    /// limit every open window is closed, so no test can hang.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        private readonly DateTime deadline;

        public Ui(Action<Form> step, int seconds = 30)
        {
            deadline = DateTime.Now.AddSeconds(seconds);
            timer.Tick += (sender, e) =>
            {
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                if (DateTime.Now > deadline)
                    foreach (Form form in open) form.Close();
                else if (open.Length > 0)
                    step(open[open.Length - 1]);
            };
            timer.Start();
        }

        /// <summary>Closes every message box as soon as it opens and counts them.</summary>
        public static Ui CloseBoxes(Action<Form> seen = null)
        {
            return new Ui(form =>
            {
                if (!IsMessageBox(form)) return;
                seen?.Invoke(form);
                form.Close();
            });
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        /// <summary>The message shown in a message box.</summary>
        public static string BoxText(Form box)
        {
            return (string)box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))
                .FirstOrDefault(v => v != null && (string)v != box.Text);
        }

        /// <summary>A new empty folder under the temporary folder.</summary>
        public static string TempFolder(string prefix)
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), prefix + "_" + Path.GetRandomFileName())).FullName;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
