using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyogenAp.SyogenApForm.Base;

namespace SyogenAp.Tests
{
    /// <summary>
    /// A fresh working directory holding copies of the shipped Setting, CONFIG and PRINT folders, as the
    /// program finds them next to SyogenAp.exe. The old working directory comes back on Dispose.
    /// </summary>
    public sealed class TestWorkDir : IDisposable
    {
        private readonly string _oldDir = Environment.CurrentDirectory;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly System.Collections.Generic.List<FrmBase> _forms = new System.Collections.Generic.List<FrmBase>();

        public TestWorkDir()
        {
            string from = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string folder in new[] { "Setting", "CONFIG", "PRINT" })
            {
                Directory.CreateDirectory(Path.Combine(Dir, folder));
                foreach (string file in Directory.GetFiles(Path.Combine(from, folder)))
                {
                    File.Copy(file, Path.Combine(Dir, folder, Path.GetFileName(file)));
                }
            }
            Environment.CurrentDirectory = Dir;
        }

        /// <summary>The main screen, shown as the program shows it; it is closed with this folder.</summary>
        public FrmBase NewForm()
        {
            FrmBase form = new FrmBase();
            _forms.Add(form);
            form.Show();
            return form;
        }

        public void Dispose()
        {
            foreach (FrmBase form in _forms)
            {
                // A redraw still waiting for idle would otherwise run later on the disposed form.
                EventHandler idle = Field<EventHandler>(form, "idleHandler");
                if (idle != null)
                {
                    Application.Idle -= idle;
                }
                form.Dispose();
            }
            Environment.CurrentDirectory = _oldDir;
            Directory.Delete(Dir, true);
        }

        /// <summary>A private member of FrmBase, as its handlers use it.</summary>
        public static T Field<T>(FrmBase form, string name)
        {
            return (T)typeof(FrmBase).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Calls a private method of FrmBase.</summary>
        public static object Call(FrmBase form, string name, params object[] args)
        {
            return typeof(FrmBase).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Runs action while a timer answers every message box it opens with its default button (or
        /// with the other one, No, when no is set), and returns the texts of those boxes, so that no box is left waiting.
        /// </summary>
        public static string[] AnswerMessageBoxes(Action action, bool no = false)
        {
            var texts = new System.Collections.Generic.List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        Button[] buttons = (Button[])box.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        (no ? buttons.Single(b => b != null && b != box.AcceptButton) : box.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                try
                {
                    action();
                }
                finally
                {
                    timer.Stop();
                }
            }
            return texts.ToArray();
        }
    }
}
