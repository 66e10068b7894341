namespace draranor
{
    partial class DlgFilenamePattern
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
            this.wndTextPattern = new System.Windows.Forms.TextBox();
            this.wndRadioExact = new System.Windows.Forms.RadioButton();
            this.wndRadioWildcards = new System.Windows.Forms.RadioButton();
            this.wndRadioRegex = new System.Windows.Forms.RadioButton();
            this.wndButtonOK = new System.Windows.Forms.Button();
            this.wndButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "File name &pattern(s), several separated by \';\':";
            // 
            // wndTextPattern
            // 
            this.wndTextPattern.Location = new System.Drawing.Point(15, 40);
            this.wndTextPattern.Name = "wndTextPattern";
            this.wndTextPattern.Size = new System.Drawing.Size(482, 25);
            this.wndTextPattern.TabIndex = 1;
            // 
            // wndRadioExact
            // 
            this.wndRadioExact.AutoSize = true;
            this.wndRadioExact.Checked = true;
            this.wndRadioExact.Location = new System.Drawing.Point(15, 80);
            this.wndRadioExact.Name = "wndRadioExact";
            this.wndRadioExact.Size = new System.Drawing.Size(100, 21);
            this.wndRadioExact.TabIndex = 2;
            this.wndRadioExact.TabStop = true;
            this.wndRadioExact.Text = "&Exact match";
            this.wndRadioExact.UseVisualStyleBackColor = true;
            // 
            // wndRadioWildcards
            // 
            this.wndRadioWildcards.AutoSize = true;
            this.wndRadioWildcards.Location = new System.Drawing.Point(15, 107);
            this.wndRadioWildcards.Name = "wndRadioWildcards";
            this.wndRadioWildcards.Size = new System.Drawing.Size(200, 21);
            this.wndRadioWildcards.TabIndex = 3;
            this.wndRadioWildcards.Text = "&Wildcards (* any, ? one character)";
            this.wndRadioWildcards.UseVisualStyleBackColor = true;
            // 
            // wndRadioRegex
            // 
            this.wndRadioRegex.AutoSize = true;
            this.wndRadioRegex.Location = new System.Drawing.Point(15, 134);
            this.wndRadioRegex.Name = "wndRadioRegex";
            this.wndRadioRegex.Size = new System.Drawing.Size(150, 21);
            this.wndRadioRegex.TabIndex = 4;
            this.wndRadioRegex.Text = "&Regular expression";
            this.wndRadioRegex.UseVisualStyleBackColor = true;
            // 
            // wndButtonOK
            // 
            this.wndButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.wndButtonOK.Location = new System.Drawing.Point(317, 170);
            this.wndButtonOK.Name = "wndButtonOK";
            this.wndButtonOK.Size = new System.Drawing.Size(87, 30);
            this.wndButtonOK.TabIndex = 5;
            this.wndButtonOK.Text = "OK";
            this.wndButtonOK.UseVisualStyleBackColor = true;
            // 
            // wndButtonCancel
            // 
            this.wndButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.wndButtonCancel.Location = new System.Drawing.Point(410, 170);
            this.wndButtonCancel.Name = "wndButtonCancel";
            this.wndButtonCancel.Size = new System.Drawing.Size(87, 30);
            this.wndButtonCancel.TabIndex = 6;
            this.wndButtonCancel.Text = "Cancel";
            this.wndButtonCancel.UseVisualStyleBackColor = true;
            // 
            // DlgFilenamePattern
            // 
            this.AcceptButton = this.wndButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.wndButtonCancel;
            this.ClientSize = new System.Drawing.Size(509, 212);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wndTextPattern);
            this.Controls.Add(this.wndRadioExact);
            this.Controls.Add(this.wndRadioWildcards);
            this.Controls.Add(this.wndRadioRegex);
            this.Controls.Add(this.wndButtonOK);
            this.Controls.Add(this.wndButtonCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgFilenamePattern";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File name pattern";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox wndTextPattern;
        private System.Windows.Forms.RadioButton wndRadioExact;
        private System.Windows.Forms.RadioButton wndRadioWildcards;
        private System.Windows.Forms.RadioButton wndRadioRegex;
        private System.Windows.Forms.Button wndButtonOK;
        private System.Windows.Forms.Button wndButtonCancel;
    }
}
