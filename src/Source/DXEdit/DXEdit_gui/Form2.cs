/*
 * An editor dialog for one object's ten values. The caller fills the text boxes through the typed
 * properties, shows the dialog, and on OK reads the same properties back as numbers. The OK
 * handler lets the dialog return OK only when every box parses. The getters convert with the same
 * current-culture number parsing that the handler checks with, so their conversions then succeed.
 */
using System;
using System.Windows.Forms;

namespace DXEdit_gui
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each getter converts the box text and throws if it is not a valid number, so read these
        /// only after the dialog returned OK. Type and the rotations accept 0 to 255, so "256"
        /// fails.
        /// </summary>
        public byte Type
        {
            get { return Convert.ToByte(textBox_type.Text); }
            set { textBox_type.Text = value.ToString(); }
        }
        public byte XRot
        {
            get { return Convert.ToByte(textBox_xrot.Text); }
            set { textBox_xrot.Text = value.ToString(); }
        }
        public byte YRot
        {
            get { return Convert.ToByte(textBox_yrot.Text); }
            set { textBox_yrot.Text = value.ToString(); }
        }
        public byte ZRot
        {
            get { return Convert.ToByte(textBox_zrot.Text); }
            set { textBox_zrot.Text = value.ToString(); }
        }
        public float XPos
        {
            get { return Convert.ToSingle(textBox_xpos.Text); }
            set { textBox_xpos.Text = value.ToString(); }
        }
        public float YPos
        {
            get { return Convert.ToSingle(textBox_ypos.Text); }
            set { textBox_ypos.Text = value.ToString(); }
        }
        public float ZPos
        {
            get { return Convert.ToSingle(textBox_zpos.Text); }
            set { textBox_zpos.Text = value.ToString(); }
        }
        public float Atr1
        {
            get { return Convert.ToSingle(textBox_atr1.Text); }
            set { textBox_atr1.Text = value.ToString(); }
        }
        public float Atr2
        {
            get { return Convert.ToSingle(textBox_atr2.Text); }
            set { textBox_atr2.Text = value.ToString(); }
        }
        public float Atr3
        {
            get { return Convert.ToSingle(textBox_atr3.Text); }
            set { textBox_atr3.Text = value.ToString(); }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // The two arrays are parallel: the same index picks a box and its label, and the first
            // four entries are the byte fields.
            TextBox[] fields = { textBox_type, textBox_xrot, textBox_yrot, textBox_zrot, textBox_xpos,
                                 textBox_ypos, textBox_zpos, textBox_atr1, textBox_atr2, textBox_atr3 };
            Label[] names = { label_type, label_xrot, label_yrot, label_zrot, label_xpos,
                              label_ypos, label_zpos, label_atr1, label_atr2, label_atr3 };
            // Checks the boxes in order and stops at the first bad one, naming its label and
            // focusing it. The dialog stays open because DialogResult is left unset.
            for (int i = 0; i < fields.Length; i++)
            {
                //Type and rotations are bytes, the rest are floats
                if (i < 4 ? !byte.TryParse(fields[i].Text, out _) : !float.TryParse(fields[i].Text, out _))
                {
                    MessageBox.Show("Wrong value in \"" + names[i].Text + "\"", "Wrong value",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    fields[i].Focus();
                    return;
                }
            }
            // Setting DialogResult closes the dialog and tells the caller that the properties can
            // be read.
            DialogResult = DialogResult.OK;
        }
    }
}
