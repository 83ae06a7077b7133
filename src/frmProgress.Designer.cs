namespace Allabex.ApplicationUpdate.Reloader
{
    partial class frmProgress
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
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnBackOff = new System.Windows.Forms.Button();
            this.btnRepeat = new System.Windows.Forms.Button();
            this.txtListFiles = new System.Windows.Forms.RichTextBox();
            this.txtProcessName = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(12, 45);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(324, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 1;
            // 
            // btnBackOff
            // 
            this.btnBackOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackOff.Location = new System.Drawing.Point(261, 214);
            this.btnBackOff.Name = "btnBackOff";
            this.btnBackOff.Size = new System.Drawing.Size(75, 23);
            this.btnBackOff.TabIndex = 5;
            this.btnBackOff.Text = "Откатить";
            this.btnBackOff.UseVisualStyleBackColor = true;
            this.btnBackOff.Click += new System.EventHandler(this.btnBackOff_Click);
            // 
            // btnRepeat
            // 
            this.btnRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRepeat.Location = new System.Drawing.Point(180, 214);
            this.btnRepeat.Name = "btnRepeat";
            this.btnRepeat.Size = new System.Drawing.Size(75, 23);
            this.btnRepeat.TabIndex = 6;
            this.btnRepeat.Text = "Повторить";
            this.btnRepeat.UseVisualStyleBackColor = true;
            this.btnRepeat.Click += new System.EventHandler(this.btnRepeat_Click);
            // 
            // txtListFiles
            // 
            this.txtListFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtListFiles.BackColor = System.Drawing.SystemColors.Control;
            this.txtListFiles.Location = new System.Drawing.Point(12, 74);
            this.txtListFiles.Name = "txtListFiles";
            this.txtListFiles.Size = new System.Drawing.Size(324, 134);
            this.txtListFiles.TabIndex = 7;
            this.txtListFiles.Text = "";
            this.txtListFiles.WordWrap = false;
            // 
            // txtProcessName
            // 
            this.txtProcessName.BackColor = System.Drawing.SystemColors.Control;
            this.txtProcessName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProcessName.Location = new System.Drawing.Point(12, 7);
            this.txtProcessName.Name = "txtProcessName";
            this.txtProcessName.Size = new System.Drawing.Size(324, 30);
            this.txtProcessName.TabIndex = 8;
            this.txtProcessName.Text = "";
            // 
            // frmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 249);
            this.Controls.Add(this.txtProcessName);
            this.Controls.Add(this.txtListFiles);
            this.Controls.Add(this.btnRepeat);
            this.Controls.Add(this.btnBackOff);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Обновление";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProgress_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnBackOff;
        private System.Windows.Forms.Button btnRepeat;
        private System.Windows.Forms.RichTextBox txtListFiles;
        private System.Windows.Forms.RichTextBox txtProcessName;
    }
}
