namespace draranor
{
    partial class DlgMain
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
            this.wndSplitMain = new System.Windows.Forms.SplitContainer();
            this.wndSplitJobs = new System.Windows.Forms.SplitContainer();
            this.wndImagesRules = new System.Windows.Forms.ImageList(this.components);
            this.wndToolMain = new System.Windows.Forms.ToolStrip();
            this.wndButtonHorizontalLayout = new System.Windows.Forms.ToolStripButton();
            this.wndButtonVerticalLayout = new System.Windows.Forms.ToolStripButton();
            this.wndButtonOptions = new System.Windows.Forms.ToolStripButton();
            this.wndButtonLicense = new System.Windows.Forms.ToolStripButton();
            this.wndToolRules = new System.Windows.Forms.ToolStrip();
            this.wndButtonAddRule = new System.Windows.Forms.ToolStripButton();
            this.wndButtonEditRule = new System.Windows.Forms.ToolStripButton();
            this.wndButtonRemoveRule = new System.Windows.Forms.ToolStripButton();
            this.wndButtonImportRules = new System.Windows.Forms.ToolStripButton();
            this.wndButtonExportRules = new System.Windows.Forms.ToolStripButton();
            this.wndToolJobs = new System.Windows.Forms.ToolStrip();
            this.wndButtonRun = new System.Windows.Forms.ToolStripButton();
            this.wndButtonPause = new System.Windows.Forms.ToolStripButton();
            this.wndButtonResume = new System.Windows.Forms.ToolStripButton();
            this.wndButtonStop = new System.Windows.Forms.ToolStripButton();
            this.wndButtonClearFinished = new System.Windows.Forms.ToolStripButton();
            this.wndButtonShowReport = new System.Windows.Forms.ToolStripButton();
            this.wndButtonExportReport = new System.Windows.Forms.ToolStripButton();
            this.wndListRules = new System.Windows.Forms.ListView();
            this.wndListRulesColumn0 = new System.Windows.Forms.ColumnHeader();
            this.wndListRulesColumn1 = new System.Windows.Forms.ColumnHeader();
            this.wndListRulesColumn2 = new System.Windows.Forms.ColumnHeader();
            this.wndListRulesColumn3 = new System.Windows.Forms.ColumnHeader();
            this.wndListJobs = new draranor.jobs.JobsListView();
            this.wndListJobsColumn0 = new System.Windows.Forms.ColumnHeader();
            this.wndListJobsColumn1 = new System.Windows.Forms.ColumnHeader();
            this.wndListJobsColumn2 = new System.Windows.Forms.ColumnHeader();
            this.wndListJobsColumn3 = new System.Windows.Forms.ColumnHeader();
            this.wndListJobsColumn4 = new System.Windows.Forms.ColumnHeader();
            this.wndListReport = new System.Windows.Forms.ListView();
            this.wndListReportColumn0 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn1 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn2 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn3 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn4 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn5 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn6 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn7 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn8 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn9 = new System.Windows.Forms.ColumnHeader();
            this.wndListReportColumn10 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.wndSplitMain)).BeginInit();
            this.wndSplitMain.Panel1.SuspendLayout();
            this.wndSplitMain.Panel2.SuspendLayout();
            this.wndSplitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wndSplitJobs)).BeginInit();
            this.wndSplitJobs.Panel1.SuspendLayout();
            this.wndSplitJobs.Panel2.SuspendLayout();
            this.wndSplitJobs.SuspendLayout();
            this.wndToolMain.SuspendLayout();
            this.wndToolRules.SuspendLayout();
            this.wndToolJobs.SuspendLayout();
            this.SuspendLayout();
            // 
            // wndToolMain
            // 
            this.wndToolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wndButtonHorizontalLayout,
            this.wndButtonVerticalLayout,
            this.wndButtonOptions,
            this.wndButtonLicense});
            this.wndToolMain.Name = "wndToolMain";
            this.wndToolMain.TabIndex = 0;
            // 
            // wndButtonHorizontalLayout
            // 
            this.wndButtonHorizontalLayout.Image = global::draranor.Properties.Resources.horizontal_layout;
            this.wndButtonHorizontalLayout.Name = "wndButtonHorizontalLayout";
            this.wndButtonHorizontalLayout.Text = "&Horizontal layout";
            this.wndButtonHorizontalLayout.Click += new System.EventHandler(this.OnButtonHorizontalLayout_Click);
            // 
            // wndButtonVerticalLayout
            // 
            this.wndButtonVerticalLayout.Image = global::draranor.Properties.Resources.vertical_layout;
            this.wndButtonVerticalLayout.Name = "wndButtonVerticalLayout";
            this.wndButtonVerticalLayout.Text = "&Vertical layout";
            this.wndButtonVerticalLayout.Click += new System.EventHandler(this.OnButtonVerticalLayout_Click);
            // 
            // wndButtonOptions
            // 
            this.wndButtonOptions.Image = global::draranor.Properties.Resources.options;
            this.wndButtonOptions.Name = "wndButtonOptions";
            this.wndButtonOptions.Text = "&Options...";
            this.wndButtonOptions.Click += new System.EventHandler(this.OnButtonOptions_Click);
            // 
            // wndButtonLicense
            // 
            this.wndButtonLicense.Image = global::draranor.Properties.Resources.key_icon2;
            this.wndButtonLicense.Name = "wndButtonLicense";
            this.wndButtonLicense.Text = "&Licence...";
            this.wndButtonLicense.Click += new System.EventHandler(this.OnButtonLicense_Click);
            // 
            // wndToolRules
            // 
            this.wndToolRules.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wndButtonAddRule,
            this.wndButtonEditRule,
            this.wndButtonRemoveRule,
            this.wndButtonImportRules,
            this.wndButtonExportRules});
            this.wndToolRules.Name = "wndToolRules";
            this.wndToolRules.TabIndex = 0;
            // 
            // wndButtonAddRule
            // 
            this.wndButtonAddRule.Image = global::draranor.Properties.Resources.list_add;
            this.wndButtonAddRule.Name = "wndButtonAddRule";
            this.wndButtonAddRule.Text = "&Add rule...";
            this.wndButtonAddRule.Click += new System.EventHandler(this.OnButtonAddRule_Click);
            // 
            // wndButtonEditRule
            // 
            this.wndButtonEditRule.Image = global::draranor.Properties.Resources.accessories_text_editor1;
            this.wndButtonEditRule.Name = "wndButtonEditRule";
            this.wndButtonEditRule.Text = "&Edit rule...";
            this.wndButtonEditRule.Click += new System.EventHandler(this.OnButtonEditRule_Click);
            // 
            // wndButtonRemoveRule
            // 
            this.wndButtonRemoveRule.Image = global::draranor.Properties.Resources.list_remove1;
            this.wndButtonRemoveRule.Name = "wndButtonRemoveRule";
            this.wndButtonRemoveRule.Text = "Re&move";
            this.wndButtonRemoveRule.Click += new System.EventHandler(this.OnButtonRemoveRule_Click);
            // 
            // wndButtonImportRules
            // 
            this.wndButtonImportRules.Image = global::draranor.Properties.Resources.import_rules;
            this.wndButtonImportRules.Name = "wndButtonImportRules";
            this.wndButtonImportRules.Text = "&Import rules...";
            this.wndButtonImportRules.Click += new System.EventHandler(this.OnButtonImportRules_Click);
            // 
            // wndButtonExportRules
            // 
            this.wndButtonExportRules.Image = global::draranor.Properties.Resources.export_rules;
            this.wndButtonExportRules.Name = "wndButtonExportRules";
            this.wndButtonExportRules.Text = "E&xport rules...";
            this.wndButtonExportRules.Click += new System.EventHandler(this.OnButtonExportRules_Click);
            // 
            // wndToolJobs
            // 
            this.wndToolJobs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wndButtonRun,
            this.wndButtonPause,
            this.wndButtonResume,
            this.wndButtonStop,
            this.wndButtonClearFinished,
            this.wndButtonShowReport,
            this.wndButtonExportReport});
            this.wndToolJobs.Name = "wndToolJobs";
            this.wndToolJobs.TabIndex = 0;
            // 
            // wndButtonRun
            // 
            this.wndButtonRun.Image = global::draranor.Properties.Resources.play;
            this.wndButtonRun.Name = "wndButtonRun";
            this.wndButtonRun.Text = "&Run";
            this.wndButtonRun.Click += new System.EventHandler(this.OnButtonRun_Click);
            // 
            // wndButtonPause
            // 
            this.wndButtonPause.Image = global::draranor.Properties.Resources.pause_16x16;
            this.wndButtonPause.Name = "wndButtonPause";
            this.wndButtonPause.Text = "&Pause";
            this.wndButtonPause.Click += new System.EventHandler(this.OnButtonPause_Click);
            // 
            // wndButtonResume
            // 
            this.wndButtonResume.Image = global::draranor.Properties.Resources.resume_16x16;
            this.wndButtonResume.Name = "wndButtonResume";
            this.wndButtonResume.Text = "Res&ume";
            this.wndButtonResume.Click += new System.EventHandler(this.OnButtonResume_Click);
            // 
            // wndButtonStop
            // 
            this.wndButtonStop.Image = global::draranor.Properties.Resources.stop_16x16;
            this.wndButtonStop.Name = "wndButtonStop";
            this.wndButtonStop.Text = "&Stop";
            this.wndButtonStop.Click += new System.EventHandler(this.OnButtonStop_Click);
            // 
            // wndButtonClearFinished
            // 
            this.wndButtonClearFinished.Image = global::draranor.Properties.Resources.clear_all_16x16;
            this.wndButtonClearFinished.Name = "wndButtonClearFinished";
            this.wndButtonClearFinished.Text = "&Clear finished";
            this.wndButtonClearFinished.Click += new System.EventHandler(this.OnButtonClearFinished_Click);
            // 
            // wndButtonShowReport
            // 
            this.wndButtonShowReport.Image = global::draranor.Properties.Resources.show_report;
            this.wndButtonShowReport.Name = "wndButtonShowReport";
            this.wndButtonShowReport.Text = "Sho&w report";
            this.wndButtonShowReport.Click += new System.EventHandler(this.OnButtonShowReport_Click);
            // 
            // wndButtonExportReport
            // 
            this.wndButtonExportReport.Image = global::draranor.Properties.Resources.export_to_csv;
            this.wndButtonExportReport.Name = "wndButtonExportReport";
            this.wndButtonExportReport.Text = "Export re&port...";
            this.wndButtonExportReport.Click += new System.EventHandler(this.OnButtonExportReport_Click);
            // 
            // wndListRules
            // 
            this.wndListRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.wndListRulesColumn0,
            this.wndListRulesColumn1,
            this.wndListRulesColumn2,
            this.wndListRulesColumn3});
            this.wndListRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndListRules.FullRowSelect = true;
            this.wndListRules.HideSelection = false;
            this.wndListRules.Name = "wndListRules";
            this.wndListRules.TabIndex = 1;
            this.wndListRules.UseCompatibleStateImageBehavior = false;
            this.wndListRules.View = System.Windows.Forms.View.Details;
            this.wndListRulesColumn0.Text = "Name";
            this.wndListRulesColumn0.Width = 220;
            this.wndListRulesColumn1.Text = "Enabled";
            this.wndListRulesColumn1.Width = 70;
            this.wndListRulesColumn2.Text = "Folders";
            this.wndListRulesColumn2.Width = 300;
            this.wndListRulesColumn3.Text = "Action";
            this.wndListRulesColumn3.Width = 100;
            // 
            // wndListJobs
            // 
            this.wndListJobs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.wndListJobsColumn0,
            this.wndListJobsColumn1,
            this.wndListJobsColumn2,
            this.wndListJobsColumn3,
            this.wndListJobsColumn4});
            this.wndListJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndListJobs.FullRowSelect = true;
            this.wndListJobs.HideSelection = false;
            this.wndListJobs.Name = "wndListJobs";
            this.wndListJobs.TabIndex = 1;
            this.wndListJobs.UseCompatibleStateImageBehavior = false;
            this.wndListJobs.View = System.Windows.Forms.View.Details;
            this.wndListJobsColumn0.Text = "Rule";
            this.wndListJobsColumn0.Width = 220;
            this.wndListJobsColumn1.Text = "State";
            this.wndListJobsColumn1.Width = 90;
            this.wndListJobsColumn2.Text = "Start time";
            this.wndListJobsColumn2.Width = 100;
            this.wndListJobsColumn3.Text = "Duration";
            this.wndListJobsColumn3.Width = 80;
            this.wndListJobsColumn4.Text = "Files (matched/searched)";
            this.wndListJobsColumn4.Width = 170;
            // 
            // wndListReport
            // 
            this.wndListReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.wndListReportColumn0,
            this.wndListReportColumn1,
            this.wndListReportColumn2,
            this.wndListReportColumn3,
            this.wndListReportColumn4,
            this.wndListReportColumn5,
            this.wndListReportColumn6,
            this.wndListReportColumn7,
            this.wndListReportColumn8,
            this.wndListReportColumn9,
            this.wndListReportColumn10});
            this.wndListReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndListReport.FullRowSelect = true;
            this.wndListReport.HideSelection = false;
            this.wndListReport.Name = "wndListReport";
            this.wndListReport.TabIndex = 1;
            this.wndListReport.UseCompatibleStateImageBehavior = false;
            this.wndListReport.View = System.Windows.Forms.View.Details;
            this.wndListReportColumn0.Text = "File name";
            this.wndListReportColumn0.Width = 160;
            this.wndListReportColumn1.Text = "Size";
            this.wndListReportColumn1.Width = 70;
            this.wndListReportColumn2.Text = "Creation time";
            this.wndListReportColumn2.Width = 140;
            this.wndListReportColumn3.Text = "Modification time";
            this.wndListReportColumn3.Width = 140;
            this.wndListReportColumn4.Text = "Access time";
            this.wndListReportColumn4.Width = 140;
            this.wndListReportColumn5.Text = "Read only";
            this.wndListReportColumn5.Width = 70;
            this.wndListReportColumn6.Text = "Hidden";
            this.wndListReportColumn6.Width = 60;
            this.wndListReportColumn7.Text = "System";
            this.wndListReportColumn7.Width = 60;
            this.wndListReportColumn8.Text = "Source path";
            this.wndListReportColumn8.Width = 250;
            this.wndListReportColumn9.Text = "Destination path";
            this.wndListReportColumn9.Width = 250;
            this.wndListReportColumn10.Text = "Status";
            this.wndListReportColumn10.Width = 150;
            this.wndListRules.SmallImageList = this.wndImagesRules;
            this.wndListRules.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnListRules_ColumnClick);
            this.wndListRules.DoubleClick += new System.EventHandler(this.OnButtonEditRule_Click);
            // 
            // wndImagesRules
            // 
            this.wndImagesRules.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.wndImagesRules.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // wndSplitMain
            // 
            this.wndSplitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndSplitMain.Name = "wndSplitMain";
            this.wndSplitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.wndSplitMain.Panel1.Controls.Add(this.wndListRules);
            this.wndSplitMain.Panel1.Controls.Add(this.wndToolRules);
            this.wndSplitMain.Panel2.Controls.Add(this.wndSplitJobs);
            this.wndSplitMain.Size = new System.Drawing.Size(1000, 675);
            this.wndSplitMain.SplitterDistance = 270;
            this.wndSplitMain.TabIndex = 1;
            // 
            // wndSplitJobs
            // 
            this.wndSplitJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndSplitJobs.Name = "wndSplitJobs";
            this.wndSplitJobs.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.wndSplitJobs.Panel1.Controls.Add(this.wndListJobs);
            this.wndSplitJobs.Panel1.Controls.Add(this.wndToolJobs);
            this.wndSplitJobs.Panel2.Controls.Add(this.wndListReport);
            this.wndSplitJobs.Size = new System.Drawing.Size(1000, 400);
            this.wndSplitJobs.SplitterDistance = 200;
            this.wndSplitJobs.TabIndex = 0;
            // 
            // DlgMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.wndSplitMain);
            this.Controls.Add(this.wndToolMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "DlgMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delete Files Older Than";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.This_FormClosing);
            this.Load += new System.EventHandler(this.This_Load);
            this.wndToolMain.ResumeLayout(false);
            this.wndToolMain.PerformLayout();
            this.wndToolRules.ResumeLayout(false);
            this.wndToolRules.PerformLayout();
            this.wndToolJobs.ResumeLayout(false);
            this.wndToolJobs.PerformLayout();
            this.wndSplitJobs.Panel1.ResumeLayout(false);
            this.wndSplitJobs.Panel1.PerformLayout();
            this.wndSplitJobs.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wndSplitJobs)).EndInit();
            this.wndSplitJobs.ResumeLayout(false);
            this.wndSplitMain.Panel1.ResumeLayout(false);
            this.wndSplitMain.Panel1.PerformLayout();
            this.wndSplitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wndSplitMain)).EndInit();
            this.wndSplitMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer wndSplitMain;
        private System.Windows.Forms.SplitContainer wndSplitJobs;
        private System.Windows.Forms.ImageList wndImagesRules;
        private System.Windows.Forms.ToolStrip wndToolMain;
        private System.Windows.Forms.ToolStripButton wndButtonHorizontalLayout;
        private System.Windows.Forms.ToolStripButton wndButtonVerticalLayout;
        private System.Windows.Forms.ToolStripButton wndButtonOptions;
        private System.Windows.Forms.ToolStripButton wndButtonLicense;
        private System.Windows.Forms.ToolStrip wndToolRules;
        private System.Windows.Forms.ToolStripButton wndButtonAddRule;
        private System.Windows.Forms.ToolStripButton wndButtonEditRule;
        private System.Windows.Forms.ToolStripButton wndButtonRemoveRule;
        private System.Windows.Forms.ToolStripButton wndButtonImportRules;
        private System.Windows.Forms.ToolStripButton wndButtonExportRules;
        private System.Windows.Forms.ToolStrip wndToolJobs;
        private System.Windows.Forms.ToolStripButton wndButtonRun;
        private System.Windows.Forms.ToolStripButton wndButtonPause;
        private System.Windows.Forms.ToolStripButton wndButtonResume;
        private System.Windows.Forms.ToolStripButton wndButtonStop;
        private System.Windows.Forms.ToolStripButton wndButtonClearFinished;
        private System.Windows.Forms.ToolStripButton wndButtonShowReport;
        private System.Windows.Forms.ToolStripButton wndButtonExportReport;
        private System.Windows.Forms.ListView wndListRules;
        private System.Windows.Forms.ColumnHeader wndListRulesColumn0;
        private System.Windows.Forms.ColumnHeader wndListRulesColumn1;
        private System.Windows.Forms.ColumnHeader wndListRulesColumn2;
        private System.Windows.Forms.ColumnHeader wndListRulesColumn3;
        private draranor.jobs.JobsListView wndListJobs;
        private System.Windows.Forms.ColumnHeader wndListJobsColumn0;
        private System.Windows.Forms.ColumnHeader wndListJobsColumn1;
        private System.Windows.Forms.ColumnHeader wndListJobsColumn2;
        private System.Windows.Forms.ColumnHeader wndListJobsColumn3;
        private System.Windows.Forms.ColumnHeader wndListJobsColumn4;
        private System.Windows.Forms.ListView wndListReport;
        private System.Windows.Forms.ColumnHeader wndListReportColumn0;
        private System.Windows.Forms.ColumnHeader wndListReportColumn1;
        private System.Windows.Forms.ColumnHeader wndListReportColumn2;
        private System.Windows.Forms.ColumnHeader wndListReportColumn3;
        private System.Windows.Forms.ColumnHeader wndListReportColumn4;
        private System.Windows.Forms.ColumnHeader wndListReportColumn5;
        private System.Windows.Forms.ColumnHeader wndListReportColumn6;
        private System.Windows.Forms.ColumnHeader wndListReportColumn7;
        private System.Windows.Forms.ColumnHeader wndListReportColumn8;
        private System.Windows.Forms.ColumnHeader wndListReportColumn9;
        private System.Windows.Forms.ColumnHeader wndListReportColumn10;
    }
}
