namespace draranor
{
    partial class DlgDiagnosticLogging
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
            this.wndButtonClose = new System.Windows.Forms.Button();
            this.wndButtonDiagOpen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.wndTextLogsPath = new System.Windows.Forms.TextBox();
            this.wndLabelInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // wndButtonClose
            // 
            this.wndButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.wndButtonClose.Location = new System.Drawing.Point(410, 294);
            this.wndButtonClose.Name = "wndButtonClose";
            this.wndButtonClose.Size = new System.Drawing.Size(87, 30);
            this.wndButtonClose.TabIndex = 0;
            this.wndButtonClose.Text = "Close";
            this.wndButtonClose.UseVisualStyleBackColor = true;
            // 
            // wndButtonDiagOpen
            // 
            this.wndButtonDiagOpen.Location = new System.Drawing.Point(337, 36);
            this.wndButtonDiagOpen.Name = "wndButtonDiagOpen";
            this.wndButtonDiagOpen.Size = new System.Drawing.Size(160, 30);
            this.wndButtonDiagOpen.TabIndex = 1;
            this.wndButtonDiagOpen.Text = "&Open";
            this.wndButtonDiagOpen.UseVisualStyleBackColor = true;
            this.wndButtonDiagOpen.Click += new System.EventHandler(this.OnButtonDiagOpen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Diagnostics logs directory:";
            // 
            // wndTextLogsPath
            // 
            this.wndTextLogsPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wndTextLogsPath.Location = new System.Drawing.Point(42, 72);
            this.wndTextLogsPath.Multiline = true;
            this.wndTextLogsPath.Name = "wndTextLogsPath";
            this.wndTextLogsPath.ReadOnly = true;
            this.wndTextLogsPath.Size = new System.Drawing.Size(455, 88);
            this.wndTextLogsPath.TabIndex = 4;
            // 
            // wndLabelInfo
            // 
            this.wndLabelInfo.AutoSize = true;
            this.wndLabelInfo.Location = new System.Drawing.Point(39, 163);
            this.wndLabelInfo.Name = "wndLabelInfo";
            this.wndLabelInfo.Size = new System.Drawing.Size(127, 17);
            this.wndLabelInfo.TabIndex = 5;
            this.wndLabelInfo.Text = "(directory not exists)";
            this.wndLabelInfo.Visible = false;
            // 
            // DlgDiagnosticLogging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.wndButtonClose;
            this.ClientSize = new System.Drawing.Size(509, 336);
            this.Controls.Add(this.wndLabelInfo);
            this.Controls.Add(this.wndTextLogsPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wndButtonDiagOpen);
            this.Controls.Add(this.wndButtonClose);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgDiagnosticLogging";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diagnostic Logging";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button wndButtonClose;
        private System.Windows.Forms.Button wndButtonDiagOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox wndTextLogsPath;
        private System.Windows.Forms.Label wndLabelInfo;
    }
}
