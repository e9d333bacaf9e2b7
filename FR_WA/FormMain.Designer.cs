namespace FR_WA
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnDebug;
        private System.Windows.Forms.Button btnParameter;
        private System.Windows.Forms.Button btnSequence;
        private System.Windows.Forms.TableLayoutPanel tlpTop;
        private System.Windows.Forms.Label lblTopTitle_MacAddress;
        private System.Windows.Forms.Label lblTopTitle_ModuleID;
        private System.Windows.Forms.Label lblTopTitle_FWType;
        private System.Windows.Forms.Label lblTopTitle_FWVer;
        private System.Windows.Forms.Label lblTopTitle_Region;
        private System.Windows.Forms.Label lblTop_MacAddress;
        private System.Windows.Forms.Label lblTop_ModuleID;
        private System.Windows.Forms.Label lblTop_FWType;
        private System.Windows.Forms.Label lblTop_FWVer;
        private System.Windows.Forms.Label lblTop_Region;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblTotalResult;
        private System.Windows.Forms.TableLayoutPanel tlpSteps;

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
            this.btnDebug = new System.Windows.Forms.Button();
            this.btnParameter = new System.Windows.Forms.Button();
            this.btnSequence = new System.Windows.Forms.Button();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.lblTopTitle_MacAddress = new System.Windows.Forms.Label();
            this.lblTopTitle_ModuleID = new System.Windows.Forms.Label();
            this.lblTopTitle_FWType = new System.Windows.Forms.Label();
            this.lblTopTitle_FWVer = new System.Windows.Forms.Label();
            this.lblTopTitle_Region = new System.Windows.Forms.Label();
            this.lblTop_MacAddress = new System.Windows.Forms.Label();
            this.lblTop_ModuleID = new System.Windows.Forms.Label();
            this.lblTop_FWType = new System.Windows.Forms.Label();
            this.lblTop_FWVer = new System.Windows.Forms.Label();
            this.lblTop_Region = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblTotalResult = new System.Windows.Forms.Label();
            this.tlpSteps = new System.Windows.Forms.TableLayoutPanel();
            this.tlpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDebug
            // 
            this.btnDebug.Location = new System.Drawing.Point(12, 12);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(100, 30);
            this.btnDebug.TabIndex = 0;
            this.btnDebug.Text = "Debug";
            this.btnDebug.UseVisualStyleBackColor = true;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // btnParameter
            // 
            this.btnParameter.Location = new System.Drawing.Point(118, 12);
            this.btnParameter.Name = "btnParameter";
            this.btnParameter.Size = new System.Drawing.Size(100, 30);
            this.btnParameter.TabIndex = 1;
            this.btnParameter.Text = "Parameter";
            this.btnParameter.UseVisualStyleBackColor = true;
            this.btnParameter.Click += new System.EventHandler(this.btnParameter_Click);
            // 
            // btnSequence
            // 
            this.btnSequence.Location = new System.Drawing.Point(224, 12);
            this.btnSequence.Name = "btnSequence";
            this.btnSequence.Size = new System.Drawing.Size(100, 30);
            this.btnSequence.TabIndex = 2;
            this.btnSequence.Text = "Sequence";
            this.btnSequence.UseVisualStyleBackColor = true;
            this.btnSequence.Click += new System.EventHandler(this.btnSequence_Click);
            // 
            // tlpTop
            // 
            this.tlpTop.ColumnCount = 5;
            this.tlpTop.RowCount = 2;
            this.tlpTop.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpTop.Controls.Add(this.lblTopTitle_MacAddress, 0, 0);
            this.tlpTop.Controls.Add(this.lblTopTitle_ModuleID, 1, 0);
            this.tlpTop.Controls.Add(this.lblTopTitle_FWType, 2, 0);
            this.tlpTop.Controls.Add(this.lblTopTitle_FWVer, 3, 0);
            this.tlpTop.Controls.Add(this.lblTopTitle_Region, 4, 0);
            this.tlpTop.Controls.Add(this.lblTop_MacAddress, 0, 1);
            this.tlpTop.Controls.Add(this.lblTop_ModuleID, 1, 1);
            this.tlpTop.Controls.Add(this.lblTop_FWType, 2, 1);
            this.tlpTop.Controls.Add(this.lblTop_FWVer, 3, 1);
            this.tlpTop.Controls.Add(this.lblTop_Region, 4, 1);
            this.tlpTop.Location = new System.Drawing.Point(12, 50);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.Size = new System.Drawing.Size(776, 46);
            this.tlpTop.TabIndex = 3;
            // 
            // lblTopTitle_MacAddress
            // 
            this.lblTopTitle_MacAddress.Name = "lblTopTitle_MacAddress";
            this.lblTopTitle_MacAddress.Size = new System.Drawing.Size(150, 20);
            this.lblTopTitle_MacAddress.Text = "MAC Address";
            // 
            // lblTopTitle_ModuleID
            // 
            this.lblTopTitle_ModuleID.Name = "lblTopTitle_ModuleID";
            this.lblTopTitle_ModuleID.Size = new System.Drawing.Size(150, 20);
            this.lblTopTitle_ModuleID.Text = "Module ID";
            // 
            // lblTopTitle_FWType
            // 
            this.lblTopTitle_FWType.Name = "lblTopTitle_FWType";
            this.lblTopTitle_FWType.Size = new System.Drawing.Size(150, 20);
            this.lblTopTitle_FWType.Text = "FW Type";
            // 
            // lblTopTitle_FWVer
            // 
            this.lblTopTitle_FWVer.Name = "lblTopTitle_FWVer";
            this.lblTopTitle_FWVer.Size = new System.Drawing.Size(150, 20);
            this.lblTopTitle_FWVer.Text = "FW Version";
            // 
            // lblTopTitle_Region
            // 
            this.lblTopTitle_Region.Name = "lblTopTitle_Region";
            this.lblTopTitle_Region.Size = new System.Drawing.Size(150, 20);
            this.lblTopTitle_Region.Text = "Region";
            // 
            // lblTop_MacAddress
            // 
            this.lblTop_MacAddress.Name = "lblTop_MacAddress";
            this.lblTop_MacAddress.Size = new System.Drawing.Size(150, 20);
            // 
            // lblTop_ModuleID
            // 
            this.lblTop_ModuleID.Name = "lblTop_ModuleID";
            this.lblTop_ModuleID.Size = new System.Drawing.Size(150, 20);
            // 
            // lblTop_FWType
            // 
            this.lblTop_FWType.Name = "lblTop_FWType";
            this.lblTop_FWType.Size = new System.Drawing.Size(150, 20);
            // 
            // lblTop_FWVer
            // 
            this.lblTop_FWVer.Name = "lblTop_FWVer";
            this.lblTop_FWVer.Size = new System.Drawing.Size(150, 20);
            // 
            // lblTop_Region
            // 
            this.lblTop_Region.Name = "lblTop_Region";
            this.lblTop_Region.Size = new System.Drawing.Size(150, 20);
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(12, 112);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(90, 20);
            this.lblSerialNumber.Text = "Serial Number";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(108, 108);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(200, 19);
            this.txtSerialNumber.TabIndex = 4;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(318, 104);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 30);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblTotalResult
            // 
            this.lblTotalResult.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.lblTotalResult.Location = new System.Drawing.Point(430, 100);
            this.lblTotalResult.Name = "lblTotalResult";
            this.lblTotalResult.Size = new System.Drawing.Size(358, 38);
            this.lblTotalResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpSteps
            // 
            this.tlpSteps.AutoScroll = true;
            this.tlpSteps.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpSteps.ColumnCount = 3;
            this.tlpSteps.Location = new System.Drawing.Point(12, 146);
            this.tlpSteps.Name = "tlpSteps";
            this.tlpSteps.Size = new System.Drawing.Size(776, 742);
            this.tlpSteps.TabIndex = 6;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 900);
            this.Controls.Add(this.btnDebug);
            this.Controls.Add(this.btnParameter);
            this.Controls.Add(this.btnSequence);
            this.Controls.Add(this.tlpTop);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblTotalResult);
            this.Controls.Add(this.tlpSteps);
            this.Name = "FormMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.tlpTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
