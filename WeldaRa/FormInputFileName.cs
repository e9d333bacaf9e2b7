/*
 * Small fixed dialog for a file name. The extension is shown beside the box and the box starts
 * without one; after a Yes result the caller reads NewFileName. Enter and Esc act as Yes and
 * Cancel through AcceptButton and CancelButton.
 */
using System.IO;
using System.Windows.Forms;

namespace WeldaRa
{
	/// <summary>
	/// 保存するファイル名を入力する画面。Yes で閉じたとき NewFileName が入力名 + 拡張子になる。
	/// </summary>
	public class FormInputFileName : ZenneLin.MioForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtFileName;
		private System.Windows.Forms.Label lblExtension;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Button btnCancel;

		private string extension;

		/// <summary>
		/// fileName は今のファイル名、suggestedName は拡張子付きの新しい名前の候補。
		/// isNewFile が true のとき候補を、false のとき今の名前を拡張子なしで入力欄に出す。
		/// </summary>
		public FormInputFileName(string fileName, string extension, string suggestedName, bool isNewFile)
		{
			InitializeComponent();
			this.extension = extension;
			lblExtension.Text = extension;
			// The pre-filled name loses its extension, e.g. "seq01.xml" shows "seq01", and
			// NewFileName later adds the given extension, not the dropped one.
			txtFileName.Text = Path.GetFileNameWithoutExtension(isNewFile ? suggestedName : fileName);
		}

		/// <summary>入力された名前 + 拡張子</summary>
		public string NewFileName
		{
			get { return txtFileName.Text + extension; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.lblExtension = new System.Windows.Forms.Label();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "File Name";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(80, 12);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(200, 19);
			this.txtFileName.TabIndex = 0;
			// 
			// lblExtension
			// 
			this.lblExtension.AutoSize = true;
			this.lblExtension.Location = new System.Drawing.Point(286, 15);
			this.lblExtension.Name = "lblExtension";
			// 
			// btnYes
			// 
			this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnYes.Location = new System.Drawing.Point(124, 45);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(75, 25);
			this.btnYes.TabIndex = 1;
			this.btnYes.Text = "Yes";
			this.btnYes.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(205, 45);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FormInputFileName
			// 
			this.AcceptButton = this.btnYes;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(330, 82);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.lblExtension);
			this.Controls.Add(this.btnYes);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormInputFileName";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "File Name";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
