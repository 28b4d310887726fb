using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Drives the main window as a user does (shared/TESTING.md): a timer answers every modal
    /// dialog while a menu item or button runs — the program's dialogs through a filler, file
    /// dialogs with a path, message boxes with Yes or OK (their texts are kept).
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        /// <summary>
        /// The window's fields and handlers are private, so every lookup needs NonPublic as well as
        /// Instance.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly Main_Window W = new Main_Window();
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> Dialogs = new List<Form>();
        /// <summary>
        /// Each instance gets its own temp folder under a fresh GUID, so files from one test never
        /// collide with another's.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "fdbpm-" + Guid.NewGuid().ToString("N"));

        public Ui()
        {
            Directory.CreateDirectory(Folder);
            // Showing the window and pumping once lets its load handlers run, so the start-up
            // images exist before a test reads them.
            W.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// A mistyped name makes GetField return null, and the call then fails with a
        /// NullReferenceException.
        /// </summary>
        public T Get<T>(string name) { return (T)typeof(Main_Window).GetField(name, Any).GetValue(W); }

        public void Set(string name, object value) { typeof(Main_Window).GetField(name, Any).SetValue(W, value); }

        public void Call(string method, params object[] args) { typeof(Main_Window).GetMethod(method, Any).Invoke(W, args); }

        public string Text(string label) { return Get<Control>(label).Text; }

        public static T Of<T>(Form dialog, string name) { return (T)dialog.GetType().GetField(name, Any).GetValue(dialog); }

        /// <summary>
        /// Clicks a menu item or button (by field name) while dialogs are answered, then waits
        /// until the propagation timers are idle.
        /// </summary>
        public void Click(string name, Action<Form> fill = null, string file = null)
        {
            object item = typeof(Main_Window).GetField(name, Any).GetValue(W);
            Do(() =>
            {
                // Anything that is not a ToolStripItem or a RadioButton must be a Button, or the
                // cast throws.
                if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
                else if (item is RadioButton) ((RadioButton)item).PerformClick();
                else ((Button)item).PerformClick();
                // Waiting happens inside the action, so the dialog timer is still running while
                // propagation runs.
                Wait();
            }, fill, file);
        }

        public void Do(Action act, Action<Form> fill = null, string file = null)
        {
            // Each modal form is answered only once, even if it is still open at the next tick.
            HashSet<Form> answered = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside a modal loop,
            // so it can answer a dialog while PerformClick is blocked in ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing forms changes OpenForms during the
                // loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == W || !f.Modal || !answered.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                        // The first Yes or OK button in control order is clicked; a box with
                        // neither is closed with OK.
                        Button yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK");
                        if (yes != null) yes.PerformClick();
                        else { f.DialogResult = DialogResult.OK; f.Close(); }
                    }
                    else if (f.GetType().Name == "DialogForm")
                    {
                        // The exact-type check skips ComboBox subclasses, leaving the editable
                        // path box; a null file leaves it empty.
                        All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        All(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                    else
                    {
                        Dialogs.Add(f);
                        if (fill != null) fill(f);
                        // Setting DialogResult on a modal form closes it and makes ShowDialog
                        // return OK.
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            // The timer is stopped even when the action throws, so a later Do never runs alongside
            // a stale timer.
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Depth-first over all descendants, because dialog controls may sit inside panels or
        /// groups.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control d in All(k)) yield return d;
            }
        }

        /// <summary>
        /// Pumps messages until no propagation timer is left running.
        /// </summary>
        public void Wait()
        {
            // The three-minute cap stops a stuck timer from hanging the test; the wait then ends
            // silently and the assertions decide.
            DateTime end = DateTime.Now.AddMinutes(3);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (DateTime.Now < end && new[] { "timer_pre_propagate", "timer_Propagation", "timer_Auto_Propagate" }.Any(t => Get<Timer>(t).Enabled));
        }

        /// <summary>
        /// Step 4: the distance and step size, then Propagate.
        /// </summary>
        public void Propagate(double z = 10e-6, double dz = 1e-6)
        {
            Click("step4ToolStripMenuItem", f =>
            {
                Of<TextBox>(f, "textBox_Prop_Distance").Text = z.ToString();
                Of<TextBox>(f, "textBox_Prop_Step_Size").Text = dz.ToString();
            });
            Click("button_Propagate");
        }

        public void Dispose()
        {
            // Only an IOException during folder removal is ignored; a leftover temp folder does
            // not fail the test.
            W.Close();
            W.Dispose();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
