using System;
using System.Windows.Forms;

namespace SELLATIX
{
    /// <summary>
    /// Lists the keys that the remote keyboard sends while recording is on.
    /// </summary>
    public partial class FormKeyRecorder : Form
    {
        public FormKeyRecorder()
        {
            InitializeComponent();
        }

        public void InitText()
        {
            textBox1.Text = "";
        }

        public void AddText(string text)
        {
            textBox1.AppendText(text);
        }

        private void FormKeyRecorder_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true; // Don't close
            this.Hide();
        }
    }
}
