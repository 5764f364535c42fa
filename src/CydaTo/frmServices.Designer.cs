namespace CydaTo
{
    partial class frmServices
    {
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroToggle monitoring;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLink monitorLink;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroButton btnInstall;
        private MetroFramework.Controls.MetroButton btnBackTrigger;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroToggle mav_toggle;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLink metroLink1;
        private MetroFramework.Controls.MetroLink metroLink2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroToggle pm;
        private MetroFramework.Controls.MetroLabel lblPM;
        private MetroFramework.Controls.MetroLink lnlSetKey;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServices));
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.monitoring = new MetroFramework.Controls.MetroToggle();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.monitorLink = new MetroFramework.Controls.MetroLink();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.btnInstall = new MetroFramework.Controls.MetroButton();
            this.btnBackTrigger = new MetroFramework.Controls.MetroButton();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.mav_toggle = new MetroFramework.Controls.MetroToggle();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLink1 = new MetroFramework.Controls.MetroLink();
            this.metroLink2 = new MetroFramework.Controls.MetroLink();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.pm = new MetroFramework.Controls.MetroToggle();
            this.lblPM = new MetroFramework.Controls.MetroLabel();
            this.lnlSetKey = new MetroFramework.Controls.MetroLink();
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel14
            // 
            this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel14.Location = new System.Drawing.Point(388, 95);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(230, 140);
            this.metroLabel14.TabIndex = 64;
            this.metroLabel14.Text = resources.GetString("metroLabel14.Text");
            this.metroLabel14.WrapToLine = true;
            // 
            // monitoring
            // 
            this.monitoring.AutoSize = true;
            this.monitoring.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.monitoring.Location = new System.Drawing.Point(239, 113);
            this.monitoring.Name = "monitoring";
            this.monitoring.Size = new System.Drawing.Size(80, 17);
            this.monitoring.TabIndex = 66;
            this.monitoring.Text = "Off";
            this.monitoring.UseSelectable = true;
            this.monitoring.CheckedChanged += new System.EventHandler(this.monitoring_CheckedChanged);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(23, 111);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(117, 19);
            this.metroLabel15.TabIndex = 67;
            this.metroLabel15.Text = "Enable Monitoring";
            // 
            // monitorLink
            // 
            this.monitorLink.ForeColor = System.Drawing.SystemColors.ControlText;
            this.monitorLink.Location = new System.Drawing.Point(388, 238);
            this.monitorLink.Name = "monitorLink";
            this.monitorLink.Size = new System.Drawing.Size(80, 20);
            this.monitorLink.Style = MetroFramework.MetroColorStyle.Purple;
            this.monitorLink.TabIndex = 65;
            this.monitorLink.Text = "Learn More";
            this.monitorLink.UseSelectable = true;
            this.monitorLink.Click += new System.EventHandler(this.monitorLink_Click);
            // 
            // metroLabel13
            // 
            this.metroLabel13.BackColor = System.Drawing.Color.White;
            this.metroLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroLabel13.Location = new System.Drawing.Point(361, 95);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(1, 159);
            this.metroLabel13.TabIndex = 68;
            // 
            // btnInstall
            // 
            this.btnInstall.Location = new System.Drawing.Point(543, 412);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(75, 30);
            this.btnInstall.TabIndex = 72;
            this.btnInstall.Text = "Install";
            this.btnInstall.UseMnemonic = false;
            this.btnInstall.UseSelectable = true;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // btnBackTrigger
            // 
            this.btnBackTrigger.Location = new System.Drawing.Point(23, 412);
            this.btnBackTrigger.Name = "btnBackTrigger";
            this.btnBackTrigger.Size = new System.Drawing.Size(75, 30);
            this.btnBackTrigger.TabIndex = 71;
            this.btnBackTrigger.Text = "Back";
            this.btnBackTrigger.UseMnemonic = false;
            this.btnBackTrigger.UseSelectable = true;
            this.btnBackTrigger.Click += new System.EventHandler(this.btnBackTrigger_Click);
            // 
            // metroLabel11
            // 
            this.metroLabel11.BackColor = System.Drawing.Color.White;
            this.metroLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroLabel11.Location = new System.Drawing.Point(-40, 390);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(700, 1);
            this.metroLabel11.TabIndex = 70;
            // 
            // metroLabel2
            // 
            this.metroLabel2.BackColor = System.Drawing.Color.White;
            this.metroLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroLabel2.Location = new System.Drawing.Point(361, 285);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(1, 90);
            this.metroLabel2.TabIndex = 77;
            // 
            // metroLabel3
            // 
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel3.Location = new System.Drawing.Point(388, 285);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(230, 61);
            this.metroLabel3.TabIndex = 73;
            this.metroLabel3.Text = "Enables you to manage Antivirus software on this computer from your Jalmetec Dashboa" +
    "rd";
            this.metroLabel3.WrapToLine = true;
            this.metroLabel3.Click += new System.EventHandler(this.metroLabel3_Click);
            // 
            // mav_toggle
            // 
            this.mav_toggle.AutoSize = true;
            this.mav_toggle.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.mav_toggle.Location = new System.Drawing.Point(239, 302);
            this.mav_toggle.Name = "mav_toggle";
            this.mav_toggle.Size = new System.Drawing.Size(80, 17);
            this.mav_toggle.TabIndex = 75;
            this.mav_toggle.Text = "Off";
            this.mav_toggle.UseSelectable = true;
            this.mav_toggle.CheckedChanged += new System.EventHandler(this.mav_toggle_CheckedChanged);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(23, 302);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(161, 19);
            this.metroLabel4.TabIndex = 76;
            this.metroLabel4.Text = "Enable Managed Antivirus";
            // 
            // metroLink1
            // 
            this.metroLink1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroLink1.Location = new System.Drawing.Point(388, 349);
            this.metroLink1.Name = "metroLink1";
            this.metroLink1.Size = new System.Drawing.Size(80, 20);
            this.metroLink1.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLink1.TabIndex = 74;
            this.metroLink1.Text = "Learn More";
            this.metroLink1.UseSelectable = true;
            this.metroLink1.Click += new System.EventHandler(this.metroLabel3_Click);
            // 
            // metroLink2
            // 
            this.metroLink2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroLink2.Location = new System.Drawing.Point(489, 238);
            this.metroLink2.Name = "metroLink2";
            this.metroLink2.Size = new System.Drawing.Size(115, 20);
            this.metroLink2.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLink2.TabIndex = 78;
            this.metroLink2.Text = "View applications";
            this.metroLink2.UseSelectable = true;
            this.metroLink2.Click += new System.EventHandler(this.metroLink2_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(24, 44);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(249, 50);
            this.metroLabel1.TabIndex = 69;
            this.metroLabel1.Text = "Configure Jalmetec Upgrades\r\n";
            // 
            // pm
            // 
            this.pm.AutoSize = true;
            this.pm.Enabled = false;
            this.pm.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.pm.Location = new System.Drawing.Point(239, 157);
            this.pm.Name = "pm";
            this.pm.Size = new System.Drawing.Size(80, 17);
            this.pm.TabIndex = 79;
            this.pm.Text = "Off";
            this.pm.UseSelectable = true;
            // 
            // lblPM
            // 
            this.lblPM.AutoSize = true;
            this.lblPM.Enabled = false;
            this.lblPM.Location = new System.Drawing.Point(33, 156);
            this.lblPM.Name = "lblPM";
            this.lblPM.Size = new System.Drawing.Size(166, 19);
            this.lblPM.TabIndex = 80;
            this.lblPM.Text = "Enable Patch Management";
            // 
            // lnlSetKey
            // 
            this.lnlSetKey.AutoSize = true;
            this.lnlSetKey.Enabled = false;
            this.lnlSetKey.ForeColor = System.Drawing.Color.Purple;
            this.lnlSetKey.Location = new System.Drawing.Point(140, 346);
            this.lnlSetKey.Name = "lnlSetKey";
            this.lnlSetKey.Size = new System.Drawing.Size(179, 23);
            this.lnlSetKey.TabIndex = 81;
            this.lnlSetKey.Text = "Already have an Emisoft Key?";
            this.lnlSetKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnlSetKey.UseCustomForeColor = true;
            this.lnlSetKey.UseSelectable = true;
            this.lnlSetKey.Visible = false;
            this.lnlSetKey.Click += new System.EventHandler(this.lnlSetKey_Click);
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = this;
            // 
            // frmServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 463);
            this.Controls.Add(this.lnlSetKey);
            this.Controls.Add(this.pm);
            this.Controls.Add(this.lblPM);
            this.Controls.Add(this.metroLink2);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.mav_toggle);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroLink1);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.btnBackTrigger);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.monitoring);
            this.Controls.Add(this.metroLabel15);
            this.Controls.Add(this.monitorLink);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmServices";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Purple;
            this.Load += new System.EventHandler(this.frmServices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
