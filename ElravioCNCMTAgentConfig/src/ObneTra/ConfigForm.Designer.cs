using Bralarex.Risorse;

namespace ObneTra
{
    partial class ConfigForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox chkAutomaticStart;
        private System.Windows.Forms.Button btnStartService;
        private System.Windows.Forms.CheckBox chkAutomaticStartService;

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
            if (disposing && (rkApp != null))
            {
                rkApp.Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.chkAutomaticStart = new System.Windows.Forms.CheckBox();
            this.btnStartService = new System.Windows.Forms.Button();
            this.chkAutomaticStartService = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkAutomaticStart
            // 
            this.chkAutomaticStart.AutoSize = true;
            this.chkAutomaticStart.Location = new System.Drawing.Point(30, 22);
            this.chkAutomaticStart.Name = "chkAutomaticStart";
            this.chkAutomaticStart.Size = new System.Drawing.Size(605, 36);
            this.chkAutomaticStart.TabIndex = 0;
            this.chkAutomaticStart.Text = "this applicationa starts on Windows Start-up";
            this.chkAutomaticStart.UseVisualStyleBackColor = true;
            this.chkAutomaticStart.CheckedChanged += new System.EventHandler(this.chkAutomaticStart_CheckedChanged);
            // 
            // btnStartService
            // 
            this.btnStartService.Location = new System.Drawing.Point(30, 169);
            this.btnStartService.Name = "btnStartService";
            this.btnStartService.Size = new System.Drawing.Size(289, 42);
            this.btnStartService.TabIndex = 1;
            this.btnStartService.Text = "Start Service";
            this.btnStartService.UseVisualStyleBackColor = true;
            this.btnStartService.Click += new System.EventHandler(this.btnStartService_Click);
            // 
            // chkAutomaticStartService
            // 
            this.chkAutomaticStartService.AutoSize = true;
            this.chkAutomaticStartService.Location = new System.Drawing.Point(30, 84);
            this.chkAutomaticStartService.Name = "chkAutomaticStartService";
            this.chkAutomaticStartService.Size = new System.Drawing.Size(617, 36);
            this.chkAutomaticStartService.TabIndex = 2;
            this.chkAutomaticStartService.Text = "MtConnect Agent starts on Windows Start-up";
            this.chkAutomaticStartService.UseVisualStyleBackColor = true;
            this.chkAutomaticStartService.CheckedChanged += new System.EventHandler(this.chkAutomaticStartService_CheckedChanged);
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 251);
            this.Controls.Add(this.chkAutomaticStartService);
            this.Controls.Add(this.btnStartService);
            this.Controls.Add(this.chkAutomaticStart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigForm";
            this.Text = "ConfigForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
