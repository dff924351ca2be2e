using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RW_Camera_Cab_Position.Tests
{
    /// <summary>
    /// Runs a test on an STA thread of its own, as Rw.Main runs the forms, and answers the modal
    /// dialogs that they show from a WinForms timer on that thread.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        static readonly HashSet<Form> Answered = new HashSet<Form>();

        /// <summary>The text of each dialog answered with a result, in order.</summary>
        public static readonly List<string> Shown = new List<string>();

        public static void Run(Action test)
        {
            Answers.Clear();
            Answered.Clear();
            Shown.Clear();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += Answer;
                    timer.Start();
                    try { test(); }
                    catch (Exception e) { error = e; }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            Assert.DoesNotContain(Shown, text => text.StartsWith("unexpected"));
            Assert.Empty(Answers);
        }

        static void Answer(object sender, EventArgs e)
        {
            // A common dialog shows the same form again each time.
            Answered.RemoveWhere(f => !f.Visible);
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !Answered.Contains(f));
            if (dialog == null) return;
            Answered.Add(dialog);
            if (Answers.Count > 0)
            {
                Answers.Dequeue()(dialog);
            }
            else
            {
                Shown.Add("unexpected: " + Text(dialog));
                dialog.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>Answers the next dialog with this result and notes its text.</summary>
        public static void Reply(DialogResult result)
        {
            Answers.Enqueue(f => { Shown.Add(Text(f)); f.DialogResult = result; });
        }

        /// <summary>Answers the next dialog with this action, run after the timer's tick so that
        /// the dialogs it opens are answered too.</summary>
        public static void Reply(Action<Form> answer)
        {
            Answers.Enqueue(f => f.BeginInvoke(new Action(() => answer(f))));
        }

        /// <summary>A message box's text as Mono keeps it, or any other form's title.</summary>
        static string Text(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", Private);
            return text != null ? (string)text.GetValue(f) : f.Text;
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Private).Invoke(target, args);
        }

        /// <summary>Saves the folder and provider that the form restores (null removes one),
        /// starts it and answers its demo notice.</summary>
        public static RWCameraCabPosition Start(string rwPath, string provider)
        {
            Save("Rw Path", rwPath);
            Save("Provider", provider);
            Save("Last file bin", null);
            Reply(DialogResult.OK);
            RWCameraCabPosition form = new RWCameraCabPosition();
            form.Show();
            return form;
        }

        public static void Save(string name, string value)
        {
            if (value == null) RWCameraCabPosition.RWParametri.DeleteValue(name, false);
            else RWCameraCabPosition.RWParametri.SetValue(name, value);
        }

        public static string Saved(string name)
        {
            return (string)RWCameraCabPosition.RWParametri.GetValue(name);
        }

        /// <summary>A writable copy of the sample RailWorks folder in stubs/, with the serz
        /// stand-in and the .bin files that it makes from the sample XML.</summary>
        public static string RailWorks()
        {
            string output = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
            string sample = Path.Combine(output, "RailWorks");
            string rw = Path.Combine(Path.GetTempPath(), "RailWorks-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
            {
                string copy = rw + file.Substring(sample.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            File.Copy(Path.Combine(output, "serz.exe"), Path.Combine(rw, "serz.exe"));
            foreach (string xml in Directory.GetFiles(rw, "*.xml", SearchOption.AllDirectories))
            {
                Serz(rw, xml);
                File.Delete(xml);
            }
            return rw;
        }

        /// <summary>The XML lines of a .bin, read back through the serz stand-in.</summary>
        public static string[] Xml(string rw, string bin)
        {
            string copy = Path.Combine(rw, "read.bin");
            File.Copy(bin, copy, true);
            Serz(rw, copy);
            return File.ReadAllLines(Path.ChangeExtension(copy, ".xml")).Select(line => line.Trim()).ToArray();
        }

        static void Serz(string rw, string file)
        {
            using (Process serz = Process.Start(Path.Combine(rw, "serz.exe"), "\"" + file + "\""))
            {
                serz.WaitForExit();
            }
        }
    }
}
