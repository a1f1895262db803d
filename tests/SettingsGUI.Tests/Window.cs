/*
 * Drives the real SettingsGUI from tests: the constructor shows the form and pumps messages, Get
 * reaches its private fields by reflection, and Click and Type raise protected Control handlers as
 * user input would. Answer polls with a WinForms timer for a modal dialog and presses a named
 * button in it. Test parallelisation is turned off because the settings file and the static
 * Answered count are shared by every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.Settings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALLAREX.GaldeRel.Tests
{
    /// <summary>
    /// The settings window opened as Program opens it, worked as a user works it
    /// </summary>
    internal sealed class Window : IDisposable
    {
        /// <summary>
        /// NonPublic covers both the private control fields and the protected OnClick and OnKeyUp
        /// methods.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly SettingsGUI Form = new SettingsGUI();

        /// <summary>How many dialogs the last Answer pressed a button in</summary>
        public static int Answered;

        public Window()
        {
            Form.Show();
            // Processes the messages queued by Show so the form's load handling finishes before a
            // test inspects it.
            Application.DoEvents();
        }

        /// <summary>Settings tree with the defaults and no settings file</summary>
        public static AllSettingsSet Fresh()
        {
            // File.Delete does not throw when the file is absent, so repeated resets are fine.
            File.Delete(Settings.SettingsFile);
            new Settings().Reset();
            return new Settings().AllSettings;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        public T Get<T>(string field)
        {
            // A misspelt name makes GetField return null and GetValue then throw; a wrong T makes
            // the cast throw.
            return (T)typeof(SettingsGUI).GetField(field, Private).GetValue(Form);
        }

        public CheckBox Box(string name)
        {
            return Get<CheckBox>(name);
        }

        public void Click(string name)
        {
            object item = Get<object>(name);
            // Menu items are not Controls and have no OnClick to reach, so they use PerformClick.
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                typeof(Control).GetMethod("OnClick", Private).Invoke(item, new object[] { EventArgs.Empty });
            }
        }

        public void Type(string name, string text)
        {
            Control box = Get<Control>(name);
            box.Text = text;
            // A KeyUp with End follows the text change so handlers that react to typing see the
            // new value.
            typeof(Control).GetMethod("OnKeyUp", Private).Invoke(box, new object[] { new KeyEventArgs(Keys.End) });
        }

        /// <summary>Presses the button with this caption in the next dialog that opens</summary>
        public static IDisposable Answer(string button)
        {
            Answered = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The timer also fires inside a modal loop; the most recently opened modal form is
                // taken.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    // Stopping first ensures only one dialog is answered per Answer call.
                    timer.Stop();
                    Answered++;
                    Find(dialog, button).PerformClick();
                }
            };
            timer.Start();
            // Returned as IDisposable so a using block disposes the timer when the test ends.
            return timer;
        }

        /// <summary>
        /// Depth first through nested containers; the first button with exactly this text wins,
        /// null if none.
        /// </summary>
        private static Button Find(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                Button b = c as Button;
                if (b != null && b.Text == text)
                {
                    return b;
                }
                b = Find(c, text);
                if (b != null)
                {
                    return b;
                }
            }
            return null;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
