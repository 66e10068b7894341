namespace draranor
{
    partial class DlgDirSelect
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
            this.label1 = new System.Windows.Forms.Label();
            this.wndTextPaths = new System.Windows.Forms.TextBox();
            this.wndButtonBrowse = new System.Windows.Forms.Button();
            this.wndCheckSubFolders = new System.Windows.Forms.CheckBox();
            this.wndCheckDeleteEmpty = new System.Windows.Forms.CheckBox();
            this.wndButtonOK = new System.Windows.Forms.Button();
            this.wndButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Folder path(s), several separated by \';\':";
            // 
            // wndTextPaths
            // 
            this.wndTextPaths.Location = new System.Drawing.Point(15, 40);
            this.wndTextPaths.Name = "wndTextPaths";
            this.wndTextPaths.Size = new System.Drawing.Size(389, 25);
            this.wndTextPaths.TabIndex = 1;
            // 
            // wndButtonBrowse
            // 
            this.wndButtonBrowse.Location = new System.Drawing.Point(410, 37);
            this.wndButtonBrowse.Name = "wndButtonBrowse";
            this.wndButtonBrowse.Size = new System.Drawing.Size(87, 30);
            this.wndButtonBrowse.TabIndex = 2;
            this.wndButtonBrowse.Text = "&Browse...";
            this.wndButtonBrowse.UseVisualStyleBackColor = true;
            this.wndButtonBrowse.Click += new System.EventHandler(this.OnButtonBrowse_Click);
            // 
            // wndCheckSubFolders
            // 
            this.wndCheckSubFolders.AutoSize = true;
            this.wndCheckSubFolders.Location = new System.Drawing.Point(15, 80);
            this.wndCheckSubFolders.Name = "wndCheckSubFolders";
            this.wndCheckSubFolders.Size = new System.Drawing.Size(160, 21);
            this.wndCheckSubFolders.TabIndex = 3;
            this.wndCheckSubFolders.Text = "&Include sub folders";
            this.wndCheckSubFolders.UseVisualStyleBackColor = true;
            // 
            // wndCheckDeleteEmpty
            // 
            this.wndCheckDeleteEmpty.AutoSize = true;
            this.wndCheckDeleteEmpty.Location = new System.Drawing.Point(15, 107);
            this.wndCheckDeleteEmpty.Name = "wndCheckDeleteEmpty";
            this.wndCheckDeleteEmpty.Size = new System.Drawing.Size(180, 21);
            this.wndCheckDeleteEmpty.TabIndex = 4;
            this.wndCheckDeleteEmpty.Text = "&Delete empty sub folders";
            this.wndCheckDeleteEmpty.UseVisualStyleBackColor = true;
            // 
            // wndButtonOK
            // 
            this.wndButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.wndButtonOK.Location = new System.Drawing.Point(317, 150);
            this.wndButtonOK.Name = "wndButtonOK";
            this.wndButtonOK.Size = new System.Drawing.Size(87, 30);
            this.wndButtonOK.TabIndex = 5;
            this.wndButtonOK.Text = "OK";
            this.wndButtonOK.UseVisualStyleBackColor = true;
            // 
            // wndButtonCancel
            // 
            this.wndButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.wndButtonCancel.Location = new System.Drawing.Point(410, 150);
            this.wndButtonCancel.Name = "wndButtonCancel";
            this.wndButtonCancel.Size = new System.Drawing.Size(87, 30);
            this.wndButtonCancel.TabIndex = 6;
            this.wndButtonCancel.Text = "Cancel";
            this.wndButtonCancel.UseVisualStyleBackColor = true;
            // 
            // DlgDirSelect
            // 
            this.AcceptButton = this.wndButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.wndButtonCancel;
            this.ClientSize = new System.Drawing.Size(509, 192);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wndTextPaths);
            this.Controls.Add(this.wndButtonBrowse);
            this.Controls.Add(this.wndCheckSubFolders);
            this.Controls.Add(this.wndCheckDeleteEmpty);
            this.Controls.Add(this.wndButtonOK);
            this.Controls.Add(this.wndButtonCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgDirSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Folder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox wndTextPaths;
        private System.Windows.Forms.Button wndButtonBrowse;
        private System.Windows.Forms.CheckBox wndCheckSubFolders;
        private System.Windows.Forms.CheckBox wndCheckDeleteEmpty;
        private System.Windows.Forms.Button wndButtonOK;
        private System.Windows.Forms.Button wndButtonCancel;
    }
}
