namespace InspectorDiagnosticTool
{
    partial class TroubleshootingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TroubleshootingForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.usbComboBox = new System.Windows.Forms.ComboBox();
            this.refreshLinkLabel = new System.Windows.Forms.LinkLabel();
            this.usbCommandPanel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.getLogsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.networkSettingsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.raonLinkLabel = new System.Windows.Forms.LinkLabel();
            this.raoffLinkLabel = new System.Windows.Forms.LinkLabel();
            this.rastatusLinkLabel = new System.Windows.Forms.LinkLabel();
            this.getDiagLinkLabel = new System.Windows.Forms.LinkLabel();
            this.openLinkLabel = new System.Windows.Forms.LinkLabel();
            this.msgLabel = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.usbCommandPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(571, 24);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Troubleshooting with a USB Device";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(571, 56);
            this.label2.TabIndex = 1;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "USB Drive:";
            // 
            // usbComboBox
            // 
            this.usbComboBox.FormattingEnabled = true;
            this.usbComboBox.Location = new System.Drawing.Point(81, 101);
            this.usbComboBox.Name = "usbComboBox";
            this.usbComboBox.Size = new System.Drawing.Size(143, 21);
            this.usbComboBox.TabIndex = 3;
            // 
            // refreshLinkLabel
            // 
            this.refreshLinkLabel.AutoSize = true;
            this.refreshLinkLabel.Location = new System.Drawing.Point(230, 104);
            this.refreshLinkLabel.Name = "refreshLinkLabel";
            this.refreshLinkLabel.Size = new System.Drawing.Size(44, 13);
            this.refreshLinkLabel.TabIndex = 4;
            this.refreshLinkLabel.TabStop = true;
            this.refreshLinkLabel.Text = "Refresh";
            this.refreshLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.refreshLinkLabel_LinkClicked);
            // 
            // usbCommandPanel
            // 
            this.usbCommandPanel.Controls.Add(this.label9);
            this.usbCommandPanel.Controls.Add(this.getLogsLinkLabel);
            this.usbCommandPanel.Controls.Add(this.label8);
            this.usbCommandPanel.Controls.Add(this.networkSettingsLinkLabel);
            this.usbCommandPanel.Controls.Add(this.label7);
            this.usbCommandPanel.Controls.Add(this.label6);
            this.usbCommandPanel.Controls.Add(this.label5);
            this.usbCommandPanel.Controls.Add(this.label4);
            this.usbCommandPanel.Controls.Add(this.raonLinkLabel);
            this.usbCommandPanel.Controls.Add(this.raoffLinkLabel);
            this.usbCommandPanel.Controls.Add(this.rastatusLinkLabel);
            this.usbCommandPanel.Controls.Add(this.getDiagLinkLabel);
            this.usbCommandPanel.Location = new System.Drawing.Point(18, 128);
            this.usbCommandPanel.Name = "usbCommandPanel";
            this.usbCommandPanel.Size = new System.Drawing.Size(565, 156);
            this.usbCommandPanel.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(160, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(146, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Resulting file: <DeviceID>.zip";
            // 
            // getLogsLinkLabel
            // 
            this.getLogsLinkLabel.AutoSize = true;
            this.getLogsLinkLabel.Location = new System.Drawing.Point(3, 131);
            this.getLogsLinkLabel.Name = "getLogsLinkLabel";
            this.getLogsLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.getLogsLinkLabel.TabIndex = 10;
            this.getLogsLinkLabel.TabStop = true;
            this.getLogsLinkLabel.Text = "Get Logs";
            this.getLogsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.getLogLinkLabel_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(160, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(153, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Resulting file: InspectorDiag.txt";
            // 
            // networkSettingsLinkLabel
            // 
            this.networkSettingsLinkLabel.AutoSize = true;
            this.networkSettingsLinkLabel.Location = new System.Drawing.Point(3, 107);
            this.networkSettingsLinkLabel.Name = "networkSettingsLinkLabel";
            this.networkSettingsLinkLabel.Size = new System.Drawing.Size(128, 13);
            this.networkSettingsLinkLabel.TabIndex = 8;
            this.networkSettingsLinkLabel.TabStop = true;
            this.networkSettingsLinkLabel.Text = "Change Network Settings";
            this.networkSettingsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.networkSettingsLinkLabel_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(160, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(205, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Resulting file: RemoteAssistanceStatus.txt";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(160, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(205, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Resulting file: RemoteAssistanceStatus.txt";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(160, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(205, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Resulting file: RemoteAssistanceStatus.txt";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(160, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(153, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Resulting file: InspectorDiag.txt";
            // 
            // raonLinkLabel
            // 
            this.raonLinkLabel.AutoSize = true;
            this.raonLinkLabel.Location = new System.Drawing.Point(3, 84);
            this.raonLinkLabel.Name = "raonLinkLabel";
            this.raonLinkLabel.Size = new System.Drawing.Size(140, 13);
            this.raonLinkLabel.TabIndex = 3;
            this.raonLinkLabel.TabStop = true;
            this.raonLinkLabel.Text = "Turn On Remote Assistance";
            this.raonLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.raonLinkLabel_LinkClicked);
            // 
            // raoffLinkLabel
            // 
            this.raoffLinkLabel.AutoSize = true;
            this.raoffLinkLabel.Location = new System.Drawing.Point(3, 59);
            this.raoffLinkLabel.Name = "raoffLinkLabel";
            this.raoffLinkLabel.Size = new System.Drawing.Size(140, 13);
            this.raoffLinkLabel.TabIndex = 2;
            this.raoffLinkLabel.TabStop = true;
            this.raoffLinkLabel.Text = "Turn Off Remote Assistance";
            this.raoffLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.raoffLinkLabel_LinkClicked);
            // 
            // rastatusLinkLabel
            // 
            this.rastatusLinkLabel.AutoSize = true;
            this.rastatusLinkLabel.Location = new System.Drawing.Point(3, 34);
            this.rastatusLinkLabel.Name = "rastatusLinkLabel";
            this.rastatusLinkLabel.Size = new System.Drawing.Size(151, 13);
            this.rastatusLinkLabel.TabIndex = 1;
            this.rastatusLinkLabel.TabStop = true;
            this.rastatusLinkLabel.Text = "Get Remote Assistance Status";
            this.rastatusLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.rastatusLinkLabel_LinkClicked);
            // 
            // getDiagLinkLabel
            // 
            this.getDiagLinkLabel.AutoSize = true;
            this.getDiagLinkLabel.Location = new System.Drawing.Point(3, 9);
            this.getDiagLinkLabel.Name = "getDiagLinkLabel";
            this.getDiagLinkLabel.Size = new System.Drawing.Size(82, 13);
            this.getDiagLinkLabel.TabIndex = 0;
            this.getDiagLinkLabel.TabStop = true;
            this.getDiagLinkLabel.Text = "Get Diagnostics";
            this.getDiagLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.getDiagLinkLabel_LinkClicked);
            // 
            // openLinkLabel
            // 
            this.openLinkLabel.AutoSize = true;
            this.openLinkLabel.Location = new System.Drawing.Point(280, 104);
            this.openLinkLabel.Name = "openLinkLabel";
            this.openLinkLabel.Size = new System.Drawing.Size(65, 13);
            this.openLinkLabel.TabIndex = 6;
            this.openLinkLabel.TabStop = true;
            this.openLinkLabel.Text = "Open Folder";
            this.openLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.openLinkLabel_LinkClicked);
            // 
            // msgLabel
            // 
            this.msgLabel.AutoSize = true;
            this.msgLabel.ForeColor = System.Drawing.Color.Navy;
            this.msgLabel.Location = new System.Drawing.Point(360, 104);
            this.msgLabel.Name = "msgLabel";
            this.msgLabel.Size = new System.Drawing.Size(118, 13);
            this.msgLabel.TabIndex = 7;
            this.msgLabel.Text = "Detecting USB drives...";
            this.msgLabel.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // TroubleshootingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 381);
            this.Controls.Add(this.msgLabel);
            this.Controls.Add(this.openLinkLabel);
            this.Controls.Add(this.usbCommandPanel);
            this.Controls.Add(this.refreshLinkLabel);
            this.Controls.Add(this.usbComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TroubleshootingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Troubleshooting Help";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TroubleshootingForm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.usbCommandPanel.ResumeLayout(false);
            this.usbCommandPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox usbComboBox;
        private System.Windows.Forms.LinkLabel refreshLinkLabel;
        private System.Windows.Forms.Panel usbCommandPanel;
        private System.Windows.Forms.LinkLabel openLinkLabel;
        private System.Windows.Forms.Label msgLabel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.LinkLabel rastatusLinkLabel;
        private System.Windows.Forms.LinkLabel getDiagLinkLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel raonLinkLabel;
        private System.Windows.Forms.LinkLabel raoffLinkLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel networkSettingsLinkLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel getLogsLinkLabel;
    }
}
