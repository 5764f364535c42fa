namespace CydaTo
{
    partial class frmKeyInput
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKeyInput));
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btnSetKey = new MetroFramework.Controls.MetroButton();
            this.txtkey4 = new MetroFramework.Controls.MetroTextBox();
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtkey3 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtkey2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtkey1 = new MetroFramework.Controls.MetroTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel1.Location = new System.Drawing.Point(23, 28);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(279, 19);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Please enter your Emsioft Anti-Malware key:";
            // 
            // btnSetKey
            // 
            this.btnSetKey.Highlight = true;
            this.btnSetKey.Location = new System.Drawing.Point(246, 104);
            this.btnSetKey.Name = "btnSetKey";
            this.btnSetKey.Size = new System.Drawing.Size(77, 29);
            this.btnSetKey.TabIndex = 4;
            this.btnSetKey.Text = "Set Key";
            this.btnSetKey.UseSelectable = true;
            this.btnSetKey.Click += new System.EventHandler(this.btnSetKey_Click);
            // 
            // txtkey4
            // 
            this.txtkey4.Lines = new string[0];
            this.txtkey4.Location = new System.Drawing.Point(273, 63);
            this.txtkey4.MaxLength = 20;
            this.txtkey4.Name = "txtkey4";
            this.txtkey4.PasswordChar = '\0';
            this.txtkey4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtkey4.SelectedText = "";
            this.txtkey4.Size = new System.Drawing.Size(50, 23);
            this.txtkey4.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtkey4.TabIndex = 3;
            this.txtkey4.UseCustomBackColor = true;
            this.txtkey4.UseSelectable = true;
            this.txtkey4.TextChanged += new System.EventHandler(this.txtkey4_TextChanged);
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = this;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(249, 65);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(15, 19);
            this.metroLabel4.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLabel4.TabIndex = 8;
            this.metroLabel4.Text = "-";
            // 
            // txtkey3
            // 
            this.txtkey3.Lines = new string[0];
            this.txtkey3.Location = new System.Drawing.Point(190, 63);
            this.txtkey3.MaxLength = 20;
            this.txtkey3.Name = "txtkey3";
            this.txtkey3.PasswordChar = '\0';
            this.txtkey3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtkey3.SelectedText = "";
            this.txtkey3.Size = new System.Drawing.Size(50, 23);
            this.txtkey3.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtkey3.TabIndex = 2;
            this.txtkey3.UseCustomBackColor = true;
            this.txtkey3.UseSelectable = true;
            this.txtkey3.TextChanged += new System.EventHandler(this.txtkey3_TextChanged);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(166, 65);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(15, 19);
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLabel3.TabIndex = 7;
            this.metroLabel3.Text = "-";
            // 
            // txtkey2
            // 
            this.txtkey2.Lines = new string[0];
            this.txtkey2.Location = new System.Drawing.Point(107, 63);
            this.txtkey2.MaxLength = 20;
            this.txtkey2.Name = "txtkey2";
            this.txtkey2.PasswordChar = '\0';
            this.txtkey2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtkey2.SelectedText = "";
            this.txtkey2.Size = new System.Drawing.Size(50, 23);
            this.txtkey2.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtkey2.TabIndex = 1;
            this.txtkey2.UseCustomBackColor = true;
            this.txtkey2.UseSelectable = true;
            this.txtkey2.TextChanged += new System.EventHandler(this.txtkey2_TextChanged);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(83, 65);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(15, 19);
            this.metroLabel2.Style = MetroFramework.MetroColorStyle.Purple;
            this.metroLabel2.TabIndex = 6;
            this.metroLabel2.Text = "-";
            // 
            // txtkey1
            // 
            this.txtkey1.Lines = new string[0];
            this.txtkey1.Location = new System.Drawing.Point(24, 63);
            this.txtkey1.MaxLength = 20;
            this.txtkey1.Name = "txtkey1";
            this.txtkey1.PasswordChar = '\0';
            this.txtkey1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtkey1.SelectedText = "";
            this.txtkey1.Size = new System.Drawing.Size(50, 23);
            this.txtkey1.Style = MetroFramework.MetroColorStyle.Purple;
            this.txtkey1.TabIndex = 0;
            this.txtkey1.UseCustomBackColor = true;
            this.txtkey1.UseSelectable = true;
            this.txtkey1.TextChanged += new System.EventHandler(this.txtkey1_TextChanged);
            this.txtkey1.Click += new System.EventHandler(this.txtkey1_Click);
            // 
            // frmKeyInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 144);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtkey4);
            this.Controls.Add(this.txtkey3);
            this.Controls.Add(this.txtkey2);
            this.Controls.Add(this.btnSetKey);
            this.Controls.Add(this.txtkey1);
            this.Controls.Add(this.metroLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKeyInput";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Purple;
            this.Load += new System.EventHandler(this.frmKeyInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroButton btnSetKey;
        private MetroFramework.Controls.MetroTextBox txtkey4;
        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtkey3;
        private MetroFramework.Controls.MetroTextBox txtkey2;
        private MetroFramework.Controls.MetroTextBox txtkey1;
    }
}
