/*
 * Drives a real Form1 through its menus and windows, then checks its list rows, status strip text
 * and the bytes it writes to disk. Each test starts with a new form, shown, and a new temporary
 * directory; Dispose closes the form and deletes that directory. Every modal window a click opens
 * is answered by a Dialogs step, queued in the order the windows appear. SetFile writes fixture
 * files in the layout that FileReader reads, so a file that is opened and saved again can be
 * compared byte for byte.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static DXEdit_gui.Tests.Dialogs;

namespace DXEdit_gui.Tests
{
    /// <summary>The jobs of DXEdit, run through a real Form1, its menus and its dialogs.</summary>
    public class Form1Tests : IDisposable
    {
        // Objects as rows of the list: ID, type, rotation X/Y/Z, position X/Y/Z, attributes 1-3
        const string A = "5|10|20|30|1.5|-2.25|100|0|1|2";
        /// <summary>
        /// B puts 255 and 0 in the byte fields, and C puts fractions in the float fields, so both
        /// ends of each field type round-trip.
        /// </summary>
        const string B = "200|255|0|128|-7.5|0.5|3|9|8|7";
        const string C = "1|2|3|4|0.25|0|-1|6|5|4";

        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own Form1.
        /// </summary>
        readonly Form1 form = new Form1();
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            // Float texts such as "-2.25" are parsed here and compared with the list text, so both
            // sides need a '.' decimal separator.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Directory.CreateDirectory(dir);
            // Dialogs only answers visible forms other than this one, so the main form has to be
            // shown.
            form.Show();
        }

        public void Dispose()
        {
            // Closing the form asks "Really quit?" (see ExitAndCloseAskBeforeQuitting), so the
            // answerer has to run before Dispose starts.
            Dialogs closing = new Dialogs(form, Press("Yes"));
            form.Dispose();
            closing.Done();
            Directory.Delete(dir, true);
        }

        ListView List { get { return form.Controls.OfType<ListView>().Single(); } }

        string[] Rows()
        {
            // The first sub-item is the row index, so a loaded A reads "0|" + A.
            return List.Items.Cast<ListViewItem>()
                .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))
                .ToArray();
        }

        string Status()
        {
            // Gives, for example, "total objects: 2, selected: 0".
            return string.Join(", ", form.Controls.OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().Select(i => i.Text));
        }

        /// <summary>Clicks a menu item, answering the windows it opens; returns what they showed.</summary>
        string[] Click(string menu, string item, params Action<Form>[] answers)
        {
            // The answerer starts before the click, because PerformClick does not return until
            // every modal window it opened has closed.
            Dialogs dialogs = new Dialogs(form, answers);
            ToolStripMenuItem top = form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == menu);
            (item == null ? top : top.DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == item)).PerformClick();
            return dialogs.Done();
        }

        string[] DoubleClick(int row, params Action<Form>[] answers)
        {
            // The double-click handler acts on the selected row.
            List.Items[row].Selected = true;
            Dialogs dialogs = new Dialogs(form, answers);
            // OnMouseDoubleClick is protected, so it is invoked through reflection with a
            // two-click left-button event.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(List, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
            return dialogs.Done();
        }

        /// <summary>Writes a SETxxx.bin file of the given objects (rows without ID).</summary>
        string SetFile(string name, params string[] objects)
        {
            string path = Path.Combine(dir, name);
            using (BinaryWriter bw = new BinaryWriter(File.Create(path)))
            {
                // Header: an int32 count followed by 0x1C zero bytes, 0x20 bytes in all.
                bw.Write(objects.Length);
                bw.Write(new byte[0x1C]);
                foreach (string[] v in objects.Select(o => o.Split('|')))
                {
                    // The type goes at offset 0 and the three rotations at offsets 3, 5 and 7;
                    // byte.Parse throws on any value over 255.
                    bw.Write(new byte[] { byte.Parse(v[0]), 0, 0, byte.Parse(v[1]), 0, byte.Parse(v[2]), 0, byte.Parse(v[3]) });
                    // Six floats (position X/Y/Z, then attributes 1-3) follow the eight head
                    // bytes, so each object is 8 + 6*4 = 0x20 bytes.
                    foreach (string f in v.Skip(4))
                    {
                        bw.Write(float.Parse(f));
                    }
                }
            }
            return path;
        }

        void Open(params string[] objects)
        {
            // No erase question is answered here, so this only fits a list that is still empty.
            Click("File", "Open", Pick(SetFile("SET0100.BIN", objects)));
        }

        [Fact]
        public void StartShowsMenusAndEmptyStatus()
        {
            Assert.Equal("DXEdit", form.Text);
            Assert.Equal(new[] { "File", "Edit", "About" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal("total objects: 0, selected: 0", Status());
        }

        [Fact]
        public void AboutShowsVersionAndAuthor()
        {
            // The message box has an empty title, so the entry starts with ": ".
            Assert.Equal(new[] { ": DXEdit v0.1\nBy Sam Sample" }, Click("About", null, Press("OK")));
        }

        [Fact]
        public void ExitAndCloseAskBeforeQuitting()
        {
            string[] seen = null;
            bool openAfterNo = false;
            // The clicks run from a timer tick inside Application.Run, so closing the form ends a
            // real message loop.
            System.Windows.Forms.Timer start = new System.Windows.Forms.Timer { Interval = 50 };
            start.Tick += (s, e) =>
            {
                start.Stop();
                seen = Click("File", "Exit", Press("No"));
                // Answering No to the close question must keep the form open.
                Dialogs closing = new Dialogs(form, Press("No"));
                form.Close();
                seen = seen.Concat(closing.Done()).ToArray();
                openAfterNo = form.Visible && !form.IsDisposed;
                // Answering Yes closes and disposes the form, which makes Application.Run return.
                seen = seen.Concat(Click("File", "Exit", Press("Yes"))).ToArray();
            };
            start.Start();
            Application.Run(form);
            Assert.True(openAfterNo);
            Assert.Equal(Enumerable.Repeat("Closing: Really quit?", 3), seen);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void OpenListsEachObjectAndAsksBeforeErasing()
        {
            Open(A, B);
            string[] rows = { "0|" + A, "1|" + B };
            Assert.Equal(rows, Rows());
            Assert.Equal("total objects: 2, selected: 0", Status());

            // Opening onto a loaded list first asks before erasing; answering No leaves the rows
            // as they were.
            Assert.Equal(new[] { "Opening: It will erase all items in list\nContinue?" }, Click("File", "Open", Press("No")));
            Assert.Equal(rows, Rows());
        }

        [Fact]
        public void SaveWritesTheLayoutThatOpensAgain()
        {
            Open(A, B);
            string saved = Path.Combine(dir, "SET0101.BIN");
            string[] seen = Click("File", "Save as...", Pick(saved), Press("OK"));

            Assert.Equal(": Saved", seen.Last());
            // A byte-equal result shows that saving writes the same layout SetFile produced.
            Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "SET0100.BIN")), File.ReadAllBytes(saved));
            Click("File", "Open", Press("Yes"), Pick(saved));
            Assert.Equal(new[] { "0|" + A, "1|" + B }, Rows());
        }

        [Fact]
        public void WrongFileShowsErrorAndLeavesListEmpty()
        {
            Open(A, B);
            string text = Path.Combine(dir, "notes.txt");
            // The reader refuses this file, and the list it has already erased stays empty.
            File.WriteAllText(text, "This is not a SET file at all, just some text.");

            string[] seen = Click("File", "Open", Press("Yes"), Pick(text), Press("OK"));

            Assert.Equal("Wrong file format!: Please select another file...", seen.Last());
            Assert.Empty(Rows());
            Assert.Equal("total objects: 0, selected: 0", Status());
        }

        [Fact]
        public void RemoveSelectedRenumbersTheRest()
        {
            Open(A, B, C);
            // Rows are selected out of order; removing 0 and 2 leaves B, which is renumbered to ID
            // 0.
            List.Items[2].Selected = true;
            List.Items[0].Selected = true;

            // Yes confirms the removal, and OK closes the "Done" message.
            string[] seen = Click("Edit", "Remove selected items", Press("Yes"), Press("OK"));

            Assert.Equal(": Done\ntotal items: 1", seen.Last());
            Assert.Equal(new[] { "0|" + B }, Rows());
            Assert.Equal("total objects: 1, selected: 0", Status());
            string saved = Path.Combine(dir, "SET0101.BIN");
            Click("File", "Save as...", Pick(saved), Press("OK"));
            Assert.Equal(File.ReadAllBytes(SetFile("expected.bin", B)), File.ReadAllBytes(saved));
        }

        [Fact]
        public void ClearAllEmptiesListAndSaveWritesOnlyHeader()
        {
            Open(A, B);
            Click("Edit", "Clear all", Press("Yes"));
            Assert.Empty(Rows());
            Assert.Equal("total objects: 0, selected: 0", Status());

            string saved = Path.Combine(dir, "SET0101.BIN");
            // Windows are answered in order: OK to the nothing-to-save warning, the file path,
            // then OK to the saved message.
            string[] seen = Click("File", "Save as...", Press("OK"), Pick(saved), Press("OK"));
            Assert.Equal("Save as: There is nothing to save\nonly header will be written", seen[0]);
            // An empty list is saved as a count of 0 followed by the zero-filled header: 0x20 zero
            // bytes.
            Assert.Equal(new byte[0x20], File.ReadAllBytes(saved));
        }

        [Fact]
        public void DoubleClickEditsOneObject()
        {
            Open(A, B, C);
            string shown = null;
            // Reads what the edit window shows for B (type 200, attribute 3 is 7), then cancels,
            // so the row must stay as it was.
            DoubleClick(1, f => { shown = f.Controls["textBox_type"].Text + "|" + f.Controls["textBox_atr3"].Text; Press("Cancel")(f); });
            Assert.Equal("200|7", shown);
            Assert.Equal("1|" + B, Rows()[1]);

            // No boxes are ticked; single-object edit writes every field, so type becomes 7 and
            // Position X becomes -1.5.
            DoubleClick(1, Fill(new[] { "type", "xpos" }, new[] { "7", "-1.5" }));

            string edited = "7|255|0|128|-1.5|0.5|3|9|8|7";
            Assert.Equal(new[] { "0|" + A, "1|" + edited, "2|" + C }, Rows());
            string saved = Path.Combine(dir, "SET0101.BIN");
            Click("File", "Save as...", Pick(saved), Press("OK"));
            Assert.Equal(File.ReadAllBytes(SetFile("expected.bin", A, edited, C)), File.ReadAllBytes(saved));
        }

        [Fact]
        public void ModifyGroupSetsOnlyCheckedFields()
        {
            Open(A, B, C);
            List.Items[2].Selected = true;
            List.Items[0].Selected = true;

            // Only the type box is ticked, so the typed Z position of 4 is ignored. A and C begin
            // with one-digit types ("5|", "1|"), so Substring(1) swaps that digit for 9.
            Click("Edit", "Modify group", Fill(new[] { "type", "zpos" }, new[] { "9", "4" }, "type"));

            Assert.Equal(new[] { "0|9" + A.Substring(1), "1|" + B, "2|9" + C.Substring(1) }, Rows());
        }

        [Fact]
        public void AddAppendsToEmptyList()
        {
            string[] all = { "type", "xrot", "yrot", "zrot", "xpos", "ypos", "zpos", "atr1", "atr2", "atr3" };
            // C's ten values line up with the ten field names in all.
            Click("Edit", "Add new item", Fill(all, C.Split('|')));

            Assert.Equal(new[] { "0|" + C }, Rows());
            Assert.Equal("total objects: 1, selected: 0", Status());
        }

        [Fact]
        public void WrongEntryIsRefusedAndDialogStaysOpen()
        {
            // 300 does not fit the byte-sized type and "abc" is not a number; each refusal is
            // followed by the edit window again, and Cancel ends it.
            string[] seen = Click("Edit", "Add new item",
                Fill(new[] { "type" }, new[] { "300" }), Press("OK"),
                Fill(new[] { "type", "xpos" }, new[] { "1", "abc" }), Press("OK"),
                Press("Cancel"));

            Assert.Equal(new[] { "Object", "Wrong value: Wrong value in \"Type\"", "Object",
                                 "Wrong value: Wrong value in \"Position X\"", "Object" }, seen);
            Assert.Empty(Rows());
        }
    }
}
