using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DXEdit_gui.Tests
{
    /// <summary>
    /// Answers the modal windows that a click opens, one step a window, from a timer that ticks inside
    /// their message loops; each step is posted to the loop, since Mono's timer does not tick again while
    /// a step inside its tick opens another window. Done returns the title and message of each window
    /// answered; a window that no step is left for is closed and returned too.
    /// </summary>
    class Dialogs
    {
        readonly List<string> seen = new List<string>();
        readonly Queue<Action<Form>> steps;
        readonly Timer timer = new Timer { Interval = 50 };
        bool posted;

        public Dialogs(Form main, params Action<Form>[] answers)
        {
            steps = new Queue<Action<Form>>(answers);
            timer.Tick += (s, e) =>
            {
                // The last visible form other than main is taken as the one waiting for an answer.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != main && f.Visible);
                // While a step waits in the loop its window is still visible; without this check
                // it would be answered twice.
                if (dialog == null || posted)
                {
                    return;
                }
                // Forms without a non-public msgbox_text field, such as Form2 or a file dialog,
                // are recorded by title alone.
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(dialog.Text + (message == null ? "" : ": " + message.GetValue(dialog)));
                // An unexpected window is closed so the click cannot block forever.
                if (steps.Count == 0)
                {
                    dialog.Close();
                    return;
                }
                Action<Form> step = steps.Dequeue();
                // Cleared before the step runs, so a window the step opens is answered from inside
                // its nested loop.
                posted = true;
                dialog.BeginInvoke((Action)(() => { posted = false; step(dialog); }));
            };
            timer.Start();
        }

        /// <summary>Stops answering; returns what was seen.</summary>
        public string[] Done()
        {
            timer.Stop();
            timer.Dispose();
            return seen.ToArray();
        }

        public static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control c in parent.Controls)
            {
                Control found = match(c) ? c : Find(c, match);
                if (found != null) return found;
            }
            return null;
        }

        public static Action<Form> Press(string button)
        {
            // A missing button makes the cast yield null and PerformClick throw.
            return f => ((Button)Find(f, c => c is Button && c.Text == button)).PerformClick();
        }

        /// <summary>Mono's Open or Save file dialog: types the path and presses Open or Save.</summary>
        public static Action<Form> Pick(string path)
        {
            return f =>
            {
                Find(f, c => c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)Find(f, c => c is Button && (c.Text == "Open" || c.Text == "Save"))).PerformClick();
            };
        }

        /// <summary>Form2: types the given values into its fields (by name), ticks the named boxes, presses OK.</summary>
        public static Action<Form> Fill(string[] fields, string[] values, params string[] boxes)
        {
            return f =>
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    f.Controls["textBox_" + fields[i]].Text = values[i];
                }
                foreach (string box in boxes)
                {
                    ((CheckBox)f.Controls["checkBox_" + box]).Checked = true;
                }
                Press("OK")(f);
            };
        }
    }
}
