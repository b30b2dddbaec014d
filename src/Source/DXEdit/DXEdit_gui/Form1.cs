/*
 * Loads object records from a binary file through FileReader, shows them one per row in a list
 * view, lets the user edit, add, group-modify and remove them, and writes them back out in a
 * binary layout. The ArrayList dxBackup is the working model, and obs_list mirrors it row for row:
 * row i shows dxBackup[i], and its ID column is that position. Every handler that changes data
 * updates both in the same order, and most end with StatsUpdate so the status bar tracks the model
 * count and the current selection. Single and group edits go through the modal Form2 dialog, whose
 * checkboxes are enabled only for group edits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Collections;

namespace DXEdit_gui
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reused for every open: the path is set and ProcessFile is called before DXblocks and
        /// ObsNum are read.
        /// </summary>
        FileReader dxfile = new FileReader();
        /// <summary>
        /// Holds DXBlock entries in list order; saving, group edits and the object count all read
        /// from here rather than from the list view text.
        /// </summary>
        ArrayList dxBackup = new ArrayList();
        public Form1()
        {
            // Creates the controls and wires every event handler below, so it must run before any
            // of them can fire.
            InitializeComponent();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on the open form, so this path also goes through
            // the "Really quit?" prompt and can be cancelled there.
            Application.Exit();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the user answers No, the list keeps its items and the check below skips the file
            // dialog, so nothing is loaded.
            if ((obs_list.Items.Count > 0) && (MessageBox.Show("It will erase all " +
                    "items in list\nContinue?", "Opening", MessageBoxButtons.YesNo)
                    == DialogResult.Yes))
            {
                // Removing from the last index down means each RemoveAt leaves the remaining
                // indices unchanged.
                for (int i = obs_list.Items.Count - 1; i >= 0; --i)
                {
                    obs_list.Items.RemoveAt(i);
                }
                if (dxBackup.Count > 0)
                {
                    dxBackup.Clear();
                }
            }

            // True either when the list was empty to begin with or when the user agreed to clear
            // it.
            if (obs_list.Items.Count <= 0)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "SETxxx.bin files (*.BIN)|*.BIN|All files (*.*)|*.*";
                ofd.ShowDialog();
                string filepath = ofd.FileName;

                try
                {
                    // A cancelled dialog leaves FileName empty, so nothing is loaded in that case.
                    if (filepath != "")
                    {
                        dxfile.FileName = filepath;
                        dxfile.ProcessFile();
                        // Any exception from reading, listing or copying the blocks lands in the
                        // catch below and is reported as a wrong file format.
                        AddListItem(dxfile.DXblocks, dxfile.ObsNum);
                        // The model is filled from the whole DXblocks array by its Length, while
                        // the list shows ObsNum rows; rows and model stay aligned only when these
                        // two counts are equal.
                        MakeBackup(dxfile.DXblocks);
                    }
                }
                catch
                {
                    MessageBox.Show("Please select another file...",
                                "Wrong file format!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                
            }
            StatsUpdate();
        }
        /// <summary>
        /// Appends one row per block for indices 0 to number_obs - 1, with the index as the ID text
        /// and the ten fields in column order; block must hold at least number_obs entries.
        /// </summary>
        private void AddListItem(DXBlock[] block, long number_obs)
        {
            for (long i = 0; i < number_obs; ++i)
            {
                ListViewItem item = new ListViewItem(i.ToString());
                item.SubItems.Add(block[i].type.ToString());
                item.SubItems.Add(block[i].xrot.ToString());
                item.SubItems.Add(block[i].yrot.ToString());
                item.SubItems.Add(block[i].zrot.ToString());
                item.SubItems.Add(block[i].xpos.ToString());
                item.SubItems.Add(block[i].ypos.ToString());
                item.SubItems.Add(block[i].zpos.ToString());
                item.SubItems.Add(block[i].attrib1.ToString());
                item.SubItems.Add(block[i].attrib2.ToString());
                item.SubItems.Add(block[i].attrib3.ToString());
                obs_list.Items.Add(item);
            }
            StatsUpdate();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("DXEdit v0.1\nBy Sam Sample");
        }

        /// <summary>
        /// Edits one row: the first selected row's cell text is parsed back into typed values for
        /// the dialog, and on OK the row and its model entry are replaced at the same index.
        /// </summary>
        private void obs_list_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (obs_list.SelectedItems.Count > 0)
            {
                // Captured before the dialog opens; this same position is used to replace both
                // dxBackup and the list row.
                int index = obs_list.SelectedItems[0].Index; //Index of an item

                Form2 f2 = new Form2();
                // The cells hold values written with ToString, so Convert parses them back the
                // same way; a cell whose text does not fit a byte or single makes Convert throw.
                f2.Type = Convert.ToByte(obs_list.SelectedItems[0].SubItems[1].Text);
                f2.XRot = Convert.ToByte(obs_list.SelectedItems[0].SubItems[2].Text);
                f2.YRot = Convert.ToByte(obs_list.SelectedItems[0].SubItems[3].Text);
                f2.ZRot = Convert.ToByte(obs_list.SelectedItems[0].SubItems[4].Text);
                f2.XPos = Convert.ToSingle(obs_list.SelectedItems[0].SubItems[5].Text);
                f2.YPos = Convert.ToSingle(obs_list.SelectedItems[0].SubItems[6].Text);
                f2.ZPos = Convert.ToSingle(obs_list.SelectedItems[0].SubItems[7].Text);
                f2.Atr1 = Convert.ToSingle(obs_list.SelectedItems[0].SubItems[8].Text);
                f2.Atr2 = Convert.ToSingle(obs_list.SelectedItems[0].SubItems[9].Text);
                f2.Atr3 = Convert.ToSingle(obs_list.SelectedItems[0].SubItems[10].Text);
                // A single edit writes every field from the dialog, so the per-field checkboxes
                // used for group edits are disabled.
                f2.checkBox_type.Enabled = false;
                f2.checkBox_xrot.Enabled = false;
                f2.checkBox_yrot.Enabled = false;
                f2.checkBox_zrot.Enabled = false;
                f2.checkBox_xpos.Enabled = false;
                f2.checkBox_ypos.Enabled = false;
                f2.checkBox_zpos.Enabled = false;
                f2.checkBox_atr1.Enabled = false;
                f2.checkBox_atr2.Enabled = false;
                f2.checkBox_atr3.Enabled = false;
                DialogResult DR = f2.ShowDialog();
                if (DR == DialogResult.OK)
                {
                    DXBlock _backup = new DXBlock(f2.Type, f2.XRot, f2.YRot, f2.ZRot,
                                    f2.XPos, f2.YPos, f2.ZPos, f2.Atr1, f2.Atr2, f2.Atr3);
                    dxBackup.RemoveAt(index);
                    dxBackup.Insert(index, _backup);

                    ListViewItem item = new ListViewItem(index.ToString());
                    item.SubItems.Add(_backup.type.ToString());
                    item.SubItems.Add(_backup.xrot.ToString());
                    item.SubItems.Add(_backup.yrot.ToString());
                    item.SubItems.Add(_backup.zrot.ToString());
                    item.SubItems.Add(_backup.xpos.ToString());
                    item.SubItems.Add(_backup.ypos.ToString());
                    item.SubItems.Add(_backup.zpos.ToString());
                    item.SubItems.Add(_backup.attrib1.ToString());
                    item.SubItems.Add(_backup.attrib2.ToString());
                    item.SubItems.Add(_backup.attrib3.ToString());
                    // The new row is not selected, so replacing it this way also drops the row
                    // from the selection and raises SelectedIndexChanged.
                    obs_list.Items.RemoveAt(index);
                    obs_list.Items.Insert(index, item);
                }
            }
            StatsUpdate();
        }

        /// <summary>
        /// Replaces the model contents with the entries of obs in order, so after the call
        /// dxBackup.Count equals obs.Length.
        /// </summary>
        void MakeBackup(DXBlock[] obs)
        {
            if (dxBackup.Count > 0)
            {
                dxBackup.Clear();
            }
            for (int i = 0; i < obs.Length; i++)
            {
                dxBackup.Add(obs[i]);
            }
        }

        /// <summary>
        /// Applies the dialog's values only to fields whose checkbox is ticked, keeping each
        /// selected row's other fields. For example, with only the X position box ticked and XPos
        /// 5, every selected row gets xpos 5 and keeps its other nine values.
        /// </summary>
        private void modifyGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (obs_list.SelectedItems.Count > 0)
            {
                Form2 f2 = new Form2();
                f2.checkBox_type.Enabled = true;
                f2.checkBox_xrot.Enabled = true;
                f2.checkBox_yrot.Enabled = true;
                f2.checkBox_zrot.Enabled = true;
                f2.checkBox_xpos.Enabled = true;
                f2.checkBox_ypos.Enabled = true;
                f2.checkBox_zpos.Enabled = true;
                f2.checkBox_atr1.Enabled = true;
                f2.checkBox_atr2.Enabled = true;
                f2.checkBox_atr3.Enabled = true;

                DialogResult DR = f2.ShowDialog();
                if (DR == DialogResult.OK)
                {
                    // Each replacement below removes that row from SelectedItems, because the
                    // inserted row is unselected, so walking from the end keeps index i valid for
                    // the rows still to be processed.
                    for (int i = obs_list.SelectedItems.Count - 1; i >= 0; i--)
                    {
                        int index = obs_list.SelectedItems[i].Index; //Index of an item
                        // Starts with all ten dialog values; each unticked field is then restored
                        // from this row's current model entry.
                        DXBlock _backup = new DXBlock(f2.Type, f2.XRot, f2.YRot, f2.ZRot,
                                    f2.XPos, f2.YPos, f2.ZPos, f2.Atr1, f2.Atr2, f2.Atr3);

                        //Initializing required fields for non-checked items
                        DXBlock current = (DXBlock)dxBackup[index];

                        //Writing fields
                        if (!f2.checkBox_type.Checked)
                        {
                            _backup.type = current.type;
                        }
                        if (!f2.checkBox_xrot.Checked)
                        {
                            _backup.xrot = current.xrot;
                        }
                        if (!f2.checkBox_yrot.Checked)
                        {
                            _backup.yrot = current.yrot;
                        }
                        if (!f2.checkBox_zrot.Checked)
                        {
                            _backup.zrot = current.zrot;
                        }
                        if (!f2.checkBox_xpos.Checked)
                        {
                            _backup.xpos = current.xpos;
                        }
                        if (!f2.checkBox_ypos.Checked)
                        {
                            _backup.ypos = current.ypos;
                        }
                        if (!f2.checkBox_zpos.Checked)
                        {
                            _backup.zpos = current.zpos;
                        }
                        if (!f2.checkBox_atr1.Checked)
                        {
                            _backup.attrib1 = current.attrib1;
                        }
                        if (!f2.checkBox_atr2.Checked)
                        {
                            _backup.attrib2 = current.attrib2;
                        }
                        if (!f2.checkBox_atr3.Checked)
                        {
                            _backup.attrib3 = current.attrib3;
                        }

                        //Writing to the array
                        dxBackup.RemoveAt(index);
                        dxBackup.Insert(index, _backup);

                        //Preparing to display
                        ListViewItem item = new ListViewItem(index.ToString());
                        item.SubItems.Add(_backup.type.ToString());
                        item.SubItems.Add(_backup.xrot.ToString());
                        item.SubItems.Add(_backup.yrot.ToString());
                        item.SubItems.Add(_backup.zrot.ToString());
                        item.SubItems.Add(_backup.xpos.ToString());
                        item.SubItems.Add(_backup.ypos.ToString());
                        item.SubItems.Add(_backup.zpos.ToString());
                        item.SubItems.Add(_backup.attrib1.ToString());
                        item.SubItems.Add(_backup.attrib2.ToString());
                        item.SubItems.Add(_backup.attrib3.ToString());
                        obs_list.Items.RemoveAt(index);
                        obs_list.Items.Insert(index, item);
                    }
                }
            }
            StatsUpdate();
        }

        private void addNewItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty list with a non-empty model would make the new ID disagree with its row, so
            // the model is cleared first to keep the two aligned.
            if (dxBackup.Count > 0 && obs_list.Items.Count == 0)
            {
                dxBackup.Clear();
            }
            Form2 f2 = new Form2();
            f2.checkBox_type.Enabled = false;
            f2.checkBox_xrot.Enabled = false;
            f2.checkBox_yrot.Enabled = false;
            f2.checkBox_zrot.Enabled = false;
            f2.checkBox_xpos.Enabled = false;
            f2.checkBox_ypos.Enabled = false;
            f2.checkBox_zpos.Enabled = false;
            f2.checkBox_atr1.Enabled = false;
            f2.checkBox_atr2.Enabled = false;
            f2.checkBox_atr3.Enabled = false;
            DialogResult DR = f2.ShowDialog();
            if (DR == DialogResult.OK)
            {
                DXBlock _backup = new DXBlock(f2.Type, f2.XRot, f2.YRot, f2.ZRot,
                                    f2.XPos, f2.YPos, f2.ZPos, f2.Atr1, f2.Atr2, f2.Atr3);
                dxBackup.Add(_backup);
                // The new entry is last in the model, so its ID is Count - 1, which equals its row
                // index while list and model have the same length.
                ListViewItem item = new ListViewItem((dxBackup.Count - 1).ToString());
                item.SubItems.Add(_backup.type.ToString());
                item.SubItems.Add(_backup.xrot.ToString());
                item.SubItems.Add(_backup.yrot.ToString());
                item.SubItems.Add(_backup.zrot.ToString());
                item.SubItems.Add(_backup.xpos.ToString());
                item.SubItems.Add(_backup.ypos.ToString());
                item.SubItems.Add(_backup.zpos.ToString());
                item.SubItems.Add(_backup.attrib1.ToString());
                item.SubItems.Add(_backup.attrib2.ToString());
                item.SubItems.Add(_backup.attrib3.ToString());

                obs_list.Items.Add(item);
            }
            StatsUpdate();
        }

        private void removeSelectedItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Delete shortcut reaches here too; nothing happens unless something is selected
            // and the user confirms.
            if ((obs_list.Items.Count > 0) && (obs_list.SelectedItems.Count > 0) && (MessageBox.Show("This will remove all selected items from list\nContinue?",
                "Remove selected items", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)== DialogResult.Yes))
            {

                // Removing from the highest selected index down relies on SelectedItems being
                // ordered by row index, so each removal leaves the lower indices still to be
                // removed unchanged.
                for (int i = obs_list.SelectedItems.Count - 1; i >= 0; --i)
                {
                    dxBackup.RemoveAt(obs_list.SelectedItems[i].Index);
                }
                // The whole list is cleared and rebuilt so that IDs are renumbered 0, 1, 2... to
                // match the model positions after the removals.
                for (int i = obs_list.Items.Count - 1; i >= 0; --i)
                {
                    obs_list.Items.RemoveAt(i);
                }

                DXBlock[] dxrefresh = new DXBlock[dxBackup.Count];
                for (int i = 0; i < dxBackup.Count; i++)
                {
                    DXBlock block = (DXBlock)dxBackup[i];
                    dxrefresh[i] = new DXBlock(block.type, block.xrot, block.yrot, block.zrot, block.xpos,
                                    block.ypos, block.zpos, block.attrib1, block.attrib2, block.attrib3);

                    ListViewItem item = new ListViewItem(i.ToString());
                    item.SubItems.Add(dxrefresh[i].type.ToString());
                    item.SubItems.Add(dxrefresh[i].xrot.ToString());
                    item.SubItems.Add(dxrefresh[i].yrot.ToString());
                    item.SubItems.Add(dxrefresh[i].zrot.ToString());
                    item.SubItems.Add(dxrefresh[i].xpos.ToString());
                    item.SubItems.Add(dxrefresh[i].ypos.ToString());
                    item.SubItems.Add(dxrefresh[i].zpos.ToString());
                    item.SubItems.Add(dxrefresh[i].attrib1.ToString());
                    item.SubItems.Add(dxrefresh[i].attrib2.ToString());
                    item.SubItems.Add(dxrefresh[i].attrib3.ToString());
                    obs_list.Items.Add(item);
                }

                // The model is replaced by the newly built blocks, in the same order as the
                // rebuilt rows.
                MakeBackup(dxrefresh);
                MessageBox.Show("Done\ntotal items: " + dxBackup.Count);
            }
            StatsUpdate();
        }
        /// <summary>
        /// Writes the file from the start: a 4-byte count, then 0x1C (28) zero bytes, so record
        /// data begins at byte 32, followed by one record per block with zero bytes placed between
        /// the type and rotation fields.
        /// </summary>
        private void SaveBlocks(BinaryWriter bwr, int count, ref DXBlock[] outBlocks)
        {
            byte empty = 0;
            // Seeking to the beginning puts the count first even if the writer was already used.
            bwr.Seek(0, SeekOrigin.Begin);
            bwr.Write(count);
            Console.WriteLine();
            for (int i = 0; i < 0x1C; i++)
            {
                bwr.Write(empty);
            }
            // count must not exceed outBlocks.Length; the caller passes dxBackup.Count, which is
            // also the array length.
            for (int i = 0; i < count; i++)
            {
                bwr.Write(outBlocks[i].type);
                bwr.Write(empty);
                bwr.Write(empty);
                bwr.Write(outBlocks[i].xrot);
                bwr.Write(empty);
                bwr.Write(outBlocks[i].yrot);
                bwr.Write(empty);
                bwr.Write(outBlocks[i].zrot);
                bwr.Write(outBlocks[i].xpos);
                bwr.Write(outBlocks[i].ypos);
                bwr.Write(outBlocks[i].zpos);
                bwr.Write(outBlocks[i].attrib1);
                bwr.Write(outBlocks[i].attrib2);
                bwr.Write(outBlocks[i].attrib3);
            }
            StatsUpdate();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty model still produces a file containing the count 0 and the zero padding.
            if (obs_list.Items.Count == 0)
            {
                MessageBox.Show("There is nothing to save\n" +
                        "only header will be written", "Save as",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // New DXBlock instances are built from the model entries, and this array is what
            // SaveBlocks writes.
            DXBlock[] outBlocks = new DXBlock[dxBackup.Count];
            for (int i = 0; i < dxBackup.Count; i++)
            {
                DXBlock block = (DXBlock)dxBackup[i];
                outBlocks[i] = new DXBlock(block.type, block.xrot, block.yrot, block.zrot, block.xpos,
                                block.ypos, block.zpos, block.attrib1, block.attrib2, block.attrib3);
            }

            //Saving
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = ".bin files (*.BIN)|*.BIN|All files (*.*)|*.*";
            DialogResult DR = sfd.ShowDialog();
            if (DR == DialogResult.OK)
            {
                string filename = sfd.FileName;
                // FileMode.Create overwrites any existing file with this name.
                FileStream file = new FileStream(filename, FileMode.Create);
                BinaryWriter bwr = new BinaryWriter(file);
                SaveBlocks(bwr, dxBackup.Count, ref outBlocks);
                // Closing the writer also closes the underlying FileStream, which flushes the
                // written bytes to disk.
                bwr.Close();
                MessageBox.Show("Saved");
            }
            StatsUpdate();
        }

        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same confirmation as opening; on No, both the list and the model are left untouched.
            if ((obs_list.Items.Count > 0) && (MessageBox.Show("It will erase all " +
                    "items in list\nContinue?", "Opening", MessageBoxButtons.YesNo)
                    == DialogResult.Yes))
            {
                for (int i = obs_list.Items.Count - 1; i >= 0; --i)
                {
                    obs_list.Items.RemoveAt(i);
                }
                if (dxBackup.Count > 0)
                {
                    dxBackup.Clear();
                }
            }
            StatsUpdate();
        }
        /// <summary>
        /// The total comes from the model, not the list, so it reflects dxBackup even when the two
        /// differ in length.
        /// </summary>
        void StatsUpdate()
        {
            toolStripStatusObsCount.Text = "total objects: " + dxBackup.Count;
            toolStripStatusSelected.Text = "selected: " + obs_list.SelectedItems.Count;
        }

        private void obs_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the "selected" count current as the selection changes, including the changes
            // that the edit handlers cause when they replace rows.
            StatsUpdate();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Really quit?", "Closing",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // Cancelling keeps the form open; this runs on every close, including the Exit
                // menu item.
                e.Cancel = true;
            }
        }

    }
}
