/*
 * Name dialog for a HostFile: OK writes the trimmed text into hf.Name and closes; cancel closes
 * and leaves the name as it was.
 */
using System;

namespace hostool
{
    public partial class InputForm : CCWin.Skin_Metro
    {
        private HostFile hf;
        public InputForm(HostFile hf)
        {
            InitializeComponent();
            this.hf = hf;
            this.txt_name.Text = hf.Name;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.hf.Name = this.txt_name.Text.Trim();
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
