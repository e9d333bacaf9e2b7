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

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            formDebug.CloseForm();
        }
    }
}
