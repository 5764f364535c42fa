namespace CydaTo
{
    partial class frmTriggerConfig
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTriggerConfig));
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblCompName = new MetroFramework.Controls.MetroLabel();
            this.txtCompName = new MetroFramework.Controls.MetroTextBox();
            this.lblOwnerName = new MetroFramework.Controls.MetroLabel();
            this.txtOwnerName = new MetroFramework.Controls.MetroTextBox();
            this.lblOwnerContact = new MetroFramework.Controls.MetroLabel();
            this.txtOwnerContact = new MetroFramework.Controls.MetroTextBox();
            this.lblOwnerPhone = new MetroFramework.Controls.MetroLabel();
            this.txtOwnerPhone = new MetroFramework.Controls.MetroTextBox();
            this.lblLanguage = new MetroFramework.Controls.MetroLabel();
            this.txtLanguage = new MetroFramework.Controls.MetroTextBox();
            this.lblInstallPath = new MetroFramework.Controls.MetroLabel();
            this.txtInstallPath = new MetroFramework.Controls.MetroTextBox();
            this.btnBack = new MetroFramework.Controls.MetroButton();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(24, 44);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(200, 25);
            this.metroLabel1.TabIndex = 12;
            this.metroLabel1.Text = "Device Details";
            // 
            // lblCompName
            // 
            this.lblCompName.AutoSize = true;
            this.lblCompName.Location = new System.Drawing.Point(23, 95);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Size = new System.Drawing.Size(110, 19);
            this.lblCompName.TabIndex = 0;
            this.lblCompName.Text = "Computer Name";
            // 
            // txtCompName
            // 
            this.txtCompName.Location = new System.Drawing.Point(160, 93);
            this.txtCompName.Name = "txtCompName";
            this.txtCompName.Size = new System.Drawing.Size(300, 23);
            this.txtCompName.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtCompName.TabIndex = 1;
            this.txtCompName.UseSelectable = true;
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.AutoSize = true;
            this.lblOwnerName.Location = new System.Drawing.Point(23, 135);
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Size = new System.Drawing.Size(110, 19);
            this.lblOwnerName.TabIndex = 2;
            this.lblOwnerName.Text = "Owner Name";
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.Location = new System.Drawing.Point(160, 133);
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.Size = new System.Drawing.Size(300, 23);
            this.txtOwnerName.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtOwnerName.TabIndex = 3;
            this.txtOwnerName.UseSelectable = true;
            // 
            // lblOwnerContact
            // 
            this.lblOwnerContact.AutoSize = true;
            this.lblOwnerContact.Location = new System.Drawing.Point(23, 175);
            this.lblOwnerContact.Name = "lblOwnerContact";
            this.lblOwnerContact.Size = new System.Drawing.Size(110, 19);
            this.lblOwnerContact.TabIndex = 4;
            this.lblOwnerContact.Text = "Owner Contact";
            // 
            // txtOwnerContact
            // 
            this.txtOwnerContact.Location = new System.Drawing.Point(160, 173);
            this.txtOwnerContact.Name = "txtOwnerContact";
            this.txtOwnerContact.Size = new System.Drawing.Size(300, 23);
            this.txtOwnerContact.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtOwnerContact.TabIndex = 5;
            this.txtOwnerContact.UseSelectable = true;
            // 
            // lblOwnerPhone
            // 
            this.lblOwnerPhone.AutoSize = true;
            this.lblOwnerPhone.Location = new System.Drawing.Point(23, 215);
            this.lblOwnerPhone.Name = "lblOwnerPhone";
            this.lblOwnerPhone.Size = new System.Drawing.Size(110, 19);
            this.lblOwnerPhone.TabIndex = 6;
            this.lblOwnerPhone.Text = "Owner Phone";
            // 
            // txtOwnerPhone
            // 
            this.txtOwnerPhone.Location = new System.Drawing.Point(160, 213);
            this.txtOwnerPhone.Name = "txtOwnerPhone";
            this.txtOwnerPhone.Size = new System.Drawing.Size(300, 23);
            this.txtOwnerPhone.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtOwnerPhone.TabIndex = 7;
            this.txtOwnerPhone.UseSelectable = true;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(23, 255);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(110, 19);
            this.lblLanguage.TabIndex = 8;
            this.lblLanguage.Text = "Language";
            // 
            // txtLanguage
            // 
            this.txtLanguage.Location = new System.Drawing.Point(160, 253);
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.Size = new System.Drawing.Size(300, 23);
            this.txtLanguage.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtLanguage.TabIndex = 9;
            this.txtLanguage.UseSelectable = true;
            // 
            // lblInstallPath
            // 
            this.lblInstallPath.AutoSize = true;
            this.lblInstallPath.Location = new System.Drawing.Point(23, 295);
            this.lblInstallPath.Name = "lblInstallPath";
            this.lblInstallPath.Size = new System.Drawing.Size(110, 19);
            this.lblInstallPath.TabIndex = 10;
            this.lblInstallPath.Text = "Install Folder";
            // 
            // txtInstallPath
            // 
            this.txtInstallPath.Location = new System.Drawing.Point(160, 293);
            this.txtInstallPath.Name = "txtInstallPath";
            this.txtInstallPath.Size = new System.Drawing.Size(300, 23);
            this.txtInstallPath.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtInstallPath.TabIndex = 11;
            this.txtInstallPath.UseSelectable = true;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(23, 350);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 30);
            this.btnBack.TabIndex = 13;
            this.btnBack.Text = "Back";
            this.btnBack.UseSelectable = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(385, 350);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 30);
            this.btnNext.TabIndex = 14;
            this.btnNext.Text = "Next";
            this.btnNext.UseSelectable = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = this;
            // 
            // frmTriggerConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 400);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.lblCompName);
            this.Controls.Add(this.txtCompName);
            this.Controls.Add(this.lblOwnerName);
            this.Controls.Add(this.txtOwnerName);
            this.Controls.Add(this.lblOwnerContact);
            this.Controls.Add(this.txtOwnerContact);
            this.Controls.Add(this.lblOwnerPhone);
            this.Controls.Add(this.txtOwnerPhone);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.txtLanguage);
            this.Controls.Add(this.lblInstallPath);
            this.Controls.Add(this.txtInstallPath);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTriggerConfig";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Purple;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTriggerConfig_FormClosed);
            this.Load += new System.EventHandler(this.frmTriggerConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lblCompName;
        private MetroFramework.Controls.MetroTextBox txtCompName;
        private MetroFramework.Controls.MetroLabel lblOwnerName;
        private MetroFramework.Controls.MetroTextBox txtOwnerName;
        private MetroFramework.Controls.MetroLabel lblOwnerContact;
        private MetroFramework.Controls.MetroTextBox txtOwnerContact;
        private MetroFramework.Controls.MetroLabel lblOwnerPhone;
        private MetroFramework.Controls.MetroTextBox txtOwnerPhone;
        private MetroFramework.Controls.MetroLabel lblLanguage;
        private MetroFramework.Controls.MetroTextBox txtLanguage;
        private MetroFramework.Controls.MetroLabel lblInstallPath;
        private MetroFramework.Controls.MetroTextBox txtInstallPath;
        private MetroFramework.Controls.MetroButton btnBack;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
    }
}
