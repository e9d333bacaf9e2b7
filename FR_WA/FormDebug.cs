/*
 * Shows debug text in a black, read-only, multiline box that fills the window. A user close is
 * cancelled and the window is only hidden, so it can be shown again with its text kept; only
 * CloseForm really closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenneLin;

namespace FR_WA
{
    public class FormDebug : MioForm
    {
        #region プロパティ
        #endregion

        #region フィールドメンバー

        private System.ComponentModel.IContainer components = null;
        public TextBox txtDebugMes ;

        #endregion

        /// <summary>
        /// False until CloseForm runs; FormDebug_FormClosing reads it to choose between hiding the
        /// window and letting it close.
        /// </summary>
        private bool bCloseFlag;

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDebug));
            this.txtDebugMes = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtDebugMes
            // 
            this.txtDebugMes.BackColor = System.Drawing.Color.Black;
            this.txtDebugMes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDebugMes.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.txtDebugMes.ForeColor = System.Drawing.Color.White;
            this.txtDebugMes.Location = new System.Drawing.Point(0, 0);
            this.txtDebugMes.Multiline = true;
            this.txtDebugMes.Name = "txtDebugMes";
            this.txtDebugMes.ReadOnly = true;
            this.txtDebugMes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDebugMes.Size = new System.Drawing.Size(955, 437);
            this.txtDebugMes.TabIndex = 4;
            this.txtDebugMes.Text = "00:00:123 Test Debug";
            // 
            // FormDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 437);
            this.Controls.Add(this.txtDebugMes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDebug";
            this.Text = "Debug";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDebug_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        public FormDebug()
        {
            InitializeComponent();
            bCloseFlag = false;

            // Clears the sample line that the designer puts in the box.
            txtDebugMes.Text = "";
        }

        public void CloseForm()
        {
            // Set before Close, because Close raises FormClosing, which would otherwise cancel the
            // close and just hide the window.
            this.bCloseFlag = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void FormDebug_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!this.bCloseFlag)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
