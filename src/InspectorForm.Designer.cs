using System.Windows.Forms;

namespace InspectorDiagnosticTool
{
    partial class InspectorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        /// 
        private System.ComponentModel.IContainer components = null;
        private InspectorWebReference.Service1 ws = new InspectorWebReference.Service1();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectorForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.cancelDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.commandsPanel = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.verify6Circle = new System.Windows.Forms.Label();
            this.verify6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.verify5 = new System.Windows.Forms.Label();
            this.verify5Circle = new System.Windows.Forms.Label();
            this.verify4 = new System.Windows.Forms.Label();
            this.verify4Circle = new System.Windows.Forms.Label();
            this.verify3 = new System.Windows.Forms.Label();
            this.verify3Circle = new System.Windows.Forms.Label();
            this.verify2 = new System.Windows.Forms.Label();
            this.verify2Circle = new System.Windows.Forms.Label();
            this.verify1 = new System.Windows.Forms.Label();
            this.verify1Circle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.cmdLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.clearLinkLabel = new System.Windows.Forms.LinkLabel();
            this.copyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.blankTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.deviceIdLabel = new System.Windows.Forms.Label();
            this.copyDeviceIdLinkLabel = new System.Windows.Forms.LinkLabel();
            this.sslLabel = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelDropDownButton,
            this.progressBar,
            this.statusLabel,
            this.toolStripStatusLabel1,
            this.toolStripDropDownButton1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 776);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(829, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // cancelDropDownButton
            // 
            this.cancelDropDownButton.BackColor = System.Drawing.SystemColors.Control;
            this.cancelDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cancelDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelDropDownButton.Image")));
            this.cancelDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cancelDropDownButton.Name = "cancelDropDownButton";
            this.cancelDropDownButton.ShowDropDownArrow = false;
            this.cancelDropDownButton.Size = new System.Drawing.Size(47, 20);
            this.cancelDropDownButton.Text = "Cancel";
            this.cancelDropDownButton.Click += new System.EventHandler(this.cancelDropDownButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.Visible = false;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(118, 17);
            this.statusLabel.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.IsLink = true;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(507, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.BackColor = System.Drawing.Color.LightBlue;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(142, 20);
            this.toolStripDropDownButton1.Text = "Show Inspector Manager";
            this.toolStripDropDownButton1.ToolTipText = "Click to show Inspector Manager";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // commandsPanel
            // 
            this.commandsPanel.AutoScroll = true;
            this.commandsPanel.Dock = DockStyle.Fill;
            this.commandsPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commandsPanel.Location = new System.Drawing.Point(3, 18);
            this.commandsPanel.Name = "commandsPanel";
            this.commandsPanel.Size = new System.Drawing.Size(253, 704);
            this.commandsPanel.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
    | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.verify6Circle);
            this.groupBox2.Controls.Add(this.verify6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.verify5);
            this.groupBox2.Controls.Add(this.verify5Circle);
            this.groupBox2.Controls.Add(this.verify4);
            this.groupBox2.Controls.Add(this.verify4Circle);
            this.groupBox2.Controls.Add(this.verify3);
            this.groupBox2.Controls.Add(this.verify3Circle);
            this.groupBox2.Controls.Add(this.verify2);
            this.groupBox2.Controls.Add(this.verify2Circle);
            this.groupBox2.Controls.Add(this.verify1);
            this.groupBox2.Controls.Add(this.verify1Circle);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(280, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(531, 205);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Appliance Status (requires successful Diagnostics with Status command)";
            // 
            // verify6Circle
            // 
            this.verify6Circle.AutoSize = true;
            this.verify6Circle.Font = new System.Drawing.Font("Wingdings", 14.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.verify6Circle.ForeColor = System.Drawing.Color.Green;
            this.verify6Circle.Location = new System.Drawing.Point(14, 150);
            this.verify6Circle.Name = "verify6Circle";
            this.verify6Circle.Size = new System.Drawing.Size(24, 21);
            this.verify6Circle.TabIndex = 12;
            this.verify6Circle.Text = "\uF06C";
            // 
            // verify6
            // 
            this.verify6.AutoSize = true;
            this.verify6.Location = new System.Drawing.Point(38, 154);
            this.verify6.Name = "verify6";
            this.verify6.Size = new System.Drawing.Size(268, 16);
            this.verify6.TabIndex = 11;
            this.verify6.Text = "Linux VM communicating and IP\'ed correctly";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(15, 183);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(281, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "TIP: Run the Inspector Diagnostics to troubleshoot issues.";
            // 
            // verify5
            // 
            this.verify5.AutoSize = true;
            this.verify5.Location = new System.Drawing.Point(38, 129);
            this.verify5.Name = "verify5";
            this.verify5.Size = new System.Drawing.Size(481, 16);
            this.verify5.TabIndex = 9;
            this.verify5.Text = "Connection to Network Detective servers verified (requires services operational)";
            // 
            // verify5Circle
            // 
            this.verify5Circle.AutoSize = true;
            this.verify5Circle.Font = new System.Drawing.Font("Wingdings", 14.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.verify5Circle.ForeColor = System.Drawing.Color.Green;
            this.verify5Circle.Location = new System.Drawing.Point(14, 127);
            this.verify5Circle.Name = "verify5Circle";
            this.verify5Circle.Size = new System.Drawing.Size(24, 21);
            this.verify5Circle.TabIndex = 8;
            this.verify5Circle.Text = "\uF06C";
            // 
            // verify4
            // 
            this.verify4.AutoSize = true;
            this.verify4.Location = new System.Drawing.Point(38, 104);
            this.verify4.Name = "verify4";
            this.verify4.Size = new System.Drawing.Size(388, 16);
            this.verify4.TabIndex = 7;
            this.verify4.Text = "Inspector communication verified (requires services operational)";
            // 
            // verify4Circle
            // 
            this.verify4Circle.AutoSize = true;
            this.verify4Circle.Font = new System.Drawing.Font("Wingdings", 14.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.verify4Circle.ForeColor = System.Drawing.Color.Green;
            this.verify4Circle.Location = new System.Drawing.Point(14, 102);
            this.verify4Circle.Name = "verify4Circle";
            this.verify4Circle.Size = new System.Drawing.Size(24, 21);
            this.verify4Circle.TabIndex = 6;
            this.verify4Circle.Text = "\uF06C";
            // 
            // verify3
            // 
            this.verify3.AutoSize = true;
            this.verify3.Location = new System.Drawing.Point(38, 79);
            this.verify3.Name = "verify3";
            this.verify3.Size = new System.Drawing.Size(188, 16);
            this.verify3.TabIndex = 5;
            this.verify3.Text = "Inspector services operational";
            // 
            // verify3Circle
            // 
            this.verify3Circle.AutoSize = true;
            this.verify3Circle.Font = new System.Drawing.Font("Wingdings", 14.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.verify3Circle.ForeColor = System.Drawing.Color.Green;
            this.verify3Circle.Location = new System.Drawing.Point(14, 77);
            this.verify3Circle.Name = "verify3Circle";
            this.verify3Circle.Size = new System.Drawing.Size(24, 21);
            this.verify3Circle.TabIndex = 4;
            this.verify3Circle.Text = "\uF06C";
            // 
            // verify2
            // 
            this.verify2.AutoSize = true;
            this.verify2.Location = new System.Drawing.Point(38, 54);
            this.verify2.Name = "verify2";
            this.verify2.Size = new System.Drawing.Size(229, 16);
            this.verify2.TabIndex = 3;
            this.verify2.Text = "Inspector Internet connectivity verified";
            // 
            // verify2Circle
            // 
            this.verify2Circle.AutoSize = true;
            this.verify2Circle.Font = new System.Drawing.Font("Wingdings", 14.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.verify2Circle.ForeColor = System.Drawing.Color.Green;
            this.verify2Circle.Location = new System.Drawing.Point(14, 52);
            this.verify2Circle.Name = "verify2Circle";
            this.verify2Circle.Size = new System.Drawing.Size(24, 21);
            this.verify2Circle.TabIndex = 2;
            this.verify2Circle.Text = "\uF06C";
            // 
            // verify1
            // 
            this.verify1.AutoSize = true;
            this.verify1.Location = new System.Drawing.Point(38, 29);
            this.verify1.Name = "verify1";
            this.verify1.Size = new System.Drawing.Size(153, 16);
            this.verify1.TabIndex = 1;
            this.verify1.Text = "Connection to Appliance";
            // 
            // verify1Circle
            // 
            this.verify1Circle.AutoSize = true;
            this.verify1Circle.Font = new System.Drawing.Font("Wingdings", 14.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.verify1Circle.ForeColor = System.Drawing.Color.Green;
            this.verify1Circle.Location = new System.Drawing.Point(14, 27);
            this.verify1Circle.Name = "verify1Circle";
            this.verify1Circle.Size = new System.Drawing.Size(24, 21);
            this.verify1Circle.TabIndex = 0;
            this.verify1Circle.Text = "\uF06C";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
    | System.Windows.Forms.AnchorStyles.Left) 
    | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.richTextBox);
            this.groupBox1.Controls.Add(this.cmdLabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.clearLinkLabel);
            this.groupBox1.Controls.Add(this.copyLinkLabel);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(280, 253);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(531, 514);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Command Results";
            // 
            // richTextBox
            // 
            this.richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox.Location = new System.Drawing.Point(9, 44);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.richTextBox.Size = new System.Drawing.Size(516, 446);
            this.richTextBox.TabIndex = 17;
            this.richTextBox.Text = "";
            this.richTextBox.LinkClicked += new LinkClickedEventHandler(this.richTextBox_LinkClicked);
            // 
            // cmdLabel
            // 
            this.cmdLabel.AutoSize = true;
            this.cmdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdLabel.Location = new System.Drawing.Point(98, 27);
            this.cmdLabel.Name = "cmdLabel";
            this.cmdLabel.Size = new System.Drawing.Size(43, 13);
            this.cmdLabel.TabIndex = 15;
            this.cmdLabel.Text = "<none>";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Issued Command:";
            // 
            // clearLinkLabel
            // 
            this.clearLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearLinkLabel.AutoSize = true;
            this.clearLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearLinkLabel.Location = new System.Drawing.Point(456, 493);
            this.clearLinkLabel.Name = "clearLinkLabel";
            this.clearLinkLabel.Size = new System.Drawing.Size(69, 13);
            this.clearLinkLabel.TabIndex = 13;
            this.clearLinkLabel.TabStop = true;
            this.clearLinkLabel.Text = "Clear Results";
            this.clearLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.clearLinkLabel_LinkClicked);
            // 
            // copyLinkLabel
            // 
            this.copyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.copyLinkLabel.AutoSize = true;
            this.copyLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyLinkLabel.Location = new System.Drawing.Point(6, 493);
            this.copyLinkLabel.Name = "copyLinkLabel";
            this.copyLinkLabel.Size = new System.Drawing.Size(90, 13);
            this.copyLinkLabel.TabIndex = 12;
            this.copyLinkLabel.TabStop = true;
            this.copyLinkLabel.Text = "Copy to Clipboard";
            this.copyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.copyLinkLabel_LinkClicked);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // blankTextBox
            // 
            this.blankTextBox.Location = new System.Drawing.Point(-100, -100);
            this.blankTextBox.Name = "blankTextBox";
            this.blankTextBox.Size = new System.Drawing.Size(100, 20);
            this.blankTextBox.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, 
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 18;
            this.label5.Text = "Device ID:";
            // 
            // deviceIdLabel
            // 
            this.deviceIdLabel.AutoSize = true;
            this.deviceIdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, 
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deviceIdLabel.Location = new System.Drawing.Point(92, 13);
            this.deviceIdLabel.Name = "deviceIdLabel";
            this.deviceIdLabel.Size = new System.Drawing.Size(249, 16);
            this.deviceIdLabel.TabIndex = 19;
            this.deviceIdLabel.Text = "<waiting on successful connection>";
            // 
            // copyDeviceIdLinkLabel
            // 
            this.copyDeviceIdLinkLabel.AutoSize = true;
            this.copyDeviceIdLinkLabel.Enabled = false;
            this.copyDeviceIdLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyDeviceIdLinkLabel.Location = new System.Drawing.Point(347, 15);
            this.copyDeviceIdLinkLabel.Name = "copyDeviceIdLinkLabel";
            this.copyDeviceIdLinkLabel.Size = new System.Drawing.Size(141, 13);
            this.copyDeviceIdLinkLabel.TabIndex = 20;
            this.copyDeviceIdLinkLabel.TabStop = true;
            this.copyDeviceIdLinkLabel.Text = "Copy Device ID to Clipboard";
            this.copyDeviceIdLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.copyDeviceIdLinkLabel_LinkClicked);
            // 
            // sslLabel
            // 
            this.sslLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sslLabel.AutoSize = true;
            this.sslLabel.ForeColor = System.Drawing.Color.Green;
            this.sslLabel.Location = new System.Drawing.Point(706, 16);
            this.sslLabel.Name = "sslLabel";
            this.sslLabel.Size = new System.Drawing.Size(105, 13);
            this.sslLabel.TabIndex = 21;
            this.sslLabel.Text = "(Connected via SSL)";
            this.sslLabel.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.commandsPanel);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(15, 42);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(259, 725);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Available Commands";
            // 
            // InspectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(829, 798);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.sslLabel);
            this.Controls.Add(this.deviceIdLabel);
            this.Controls.Add(this.copyDeviceIdLinkLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.blankTextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InspectorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inspector - NAME";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InspectorForm_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.Panel commandsPanel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label verify5;
        private System.Windows.Forms.Label verify5Circle;
        private System.Windows.Forms.Label verify4;
        private System.Windows.Forms.Label verify4Circle;
        private System.Windows.Forms.Label verify3;
        private System.Windows.Forms.Label verify3Circle;
        private System.Windows.Forms.Label verify2;
        private System.Windows.Forms.Label verify2Circle;
        private System.Windows.Forms.Label verify1;
        private System.Windows.Forms.Label verify1Circle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.Label cmdLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel clearLinkLabel;
        private System.Windows.Forms.LinkLabel copyLinkLabel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TextBox blankTextBox;
        private System.Windows.Forms.ToolStripDropDownButton cancelDropDownButton;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label deviceIdLabel;
        private System.Windows.Forms.LinkLabel copyDeviceIdLinkLabel;
        private System.Windows.Forms.Label verify6Circle;
        private System.Windows.Forms.Label verify6;
        private System.Windows.Forms.Label sslLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        public InspectorWebReference.NetworkSettings networkSettings = new InspectorWebReference.NetworkSettings();
        public InspectorWebReference.ProxySettings proxySettings = new InspectorWebReference.ProxySettings();

    }
}
