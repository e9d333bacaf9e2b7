using System;
using System.Windows.Forms;
using ZenneLin;
using FR_WA.Properties;

namespace FR_WA
{
    /// <summary>
    /// ステーションのメイン画面
    /// </summary>
    public partial class FormMain : MioForm
    {
        public FormDebug formDebug;

        public FormMain()
        {
            InitializeComponent();
            this.Icon = Resources.FR_WA;
            this.Text = Define.SYSTEM_NAME;
            formDebug = new FormDebug();
        }

        private void btnDebug_Click(object sender, EventArgs e)
        {
            formDebug.Show();
            formDebug.Activate();
        }

        /// <summary>
        /// The screens edit the settings the station loaded, so a later run uses what was saved.
        /// </summary>
        private void btnParameter_Click(object sender, EventArgs e)
        {
            using (FormParameter form = new FormParameter(Program.clsMng.parameter, Program.clsMng.parameter.fileNameInit))
            {
                form.Icon = Resources.FR_WA;
                form.ShowDialog(this);
            }
        }

        private void btnSequence_Click(object sender, EventArgs e)
        {
            using (FormSequence form = new FormSequence(Program.clsMng.sequence))
            {
                form.Icon = Resources.FR_WA;
                form.ShowDialog(this);
            }
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            formDebug.CloseForm();
        }
    }
}
