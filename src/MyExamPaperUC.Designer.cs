using System.Windows.Forms;

namespace BriroRen
{
    partial class MyExamPaperUC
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyExamPaperUC));
            this.txtSearchBox = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.OtherDetailsDisplay = new System.Windows.Forms.Label();
            this.RecordingDisplay = new System.Windows.Forms.Label();
            this.ExamSetterDisplay = new System.Windows.Forms.Label();
            this.ExamDurationDisplay = new System.Windows.Forms.Label();
            this.ExamEndTimeDisplay = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.ExamStartTimeDisplay = new System.Windows.Forms.Label();
            this.ExamDateDisplay = new System.Windows.Forms.Label();
            this.ExamNameDisplay = new System.Windows.Forms.Label();
            this.lblExamCode = new System.Windows.Forms.Label();
            this.lblExamDate = new System.Windows.Forms.Label();
            this.lblExamName = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblRecording = new System.Windows.Forms.Label();
            this.lblOtherDetails = new System.Windows.Forms.Label();
            this.lblExamSetter = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblExamDetails = new System.Windows.Forms.Label();
            this.lblDownloadPaper = new System.Windows.Forms.Label();
            this.listDownloadPaper = new System.Windows.Forms.ListBox();
            this.lblMyPaper = new System.Windows.Forms.Label();
            this.listMyPaper = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.StartExPanel = new System.Windows.Forms.Panel();
            this.MarkDisplay = new System.Windows.Forms.Label();
            this.lblMark = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.StartExTopPanel = new System.Windows.Forms.Panel();
            this.tTListDownload = new System.Windows.Forms.ToolTip(this.components);
            this.tTListDownloadable = new System.Windows.Forms.ToolTip(this.components);
            this.tTbtnCancel = new System.Windows.Forms.ToolTip(this.components);
            this.tTDownload = new System.Windows.Forms.ToolTip(this.components);
            this.ExamCodeDisplay = new System.Windows.Forms.TextBox();
            this.StartExPanel.SuspendLayout();
            this.StartExTopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSearchBox
            // 
            this.txtSearchBox.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.txtSearchBox.ForeColor = System.Drawing.Color.DimGray;
            this.txtSearchBox.Location = new System.Drawing.Point(99, 548);
            this.txtSearchBox.Name = "txtSearchBox";
            this.txtSearchBox.Size = new System.Drawing.Size(404, 42);
            this.txtSearchBox.TabIndex = 2;
            this.txtSearchBox.Text = "Search your exam code here...";
            this.txtSearchBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSearchBox_MouseClick);
            this.txtSearchBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchBox_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(509, 548);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(45, 43);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // OtherDetailsDisplay
            // 
            this.OtherDetailsDisplay.AutoSize = true;
            this.OtherDetailsDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.OtherDetailsDisplay.Location = new System.Drawing.Point(1064, 634);
            this.OtherDetailsDisplay.Name = "OtherDetailsDisplay";
            this.OtherDetailsDisplay.Size = new System.Drawing.Size(224, 34);
            this.OtherDetailsDisplay.TabIndex = 31;
            this.OtherDetailsDisplay.Text = "less than 40 chars";
            // 
            // RecordingDisplay
            // 
            this.RecordingDisplay.AutoSize = true;
            this.RecordingDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.RecordingDisplay.Location = new System.Drawing.Point(1064, 568);
            this.RecordingDisplay.Name = "RecordingDisplay";
            this.RecordingDisplay.Size = new System.Drawing.Size(57, 34);
            this.RecordingDisplay.TabIndex = 30;
            this.RecordingDisplay.Text = "Yes";
            // 
            // ExamSetterDisplay
            // 
            this.ExamSetterDisplay.AutoSize = true;
            this.ExamSetterDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.ExamSetterDisplay.Location = new System.Drawing.Point(1064, 430);
            this.ExamSetterDisplay.Name = "ExamSetterDisplay";
            this.ExamSetterDisplay.Size = new System.Drawing.Size(249, 34);
            this.ExamSetterDisplay.TabIndex = 29;
            this.ExamSetterDisplay.Text = "Prof Alex Morgan";
            // 
            // ExamDurationDisplay
            // 
            this.ExamDurationDisplay.AutoSize = true;
            this.ExamDurationDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.ExamDurationDisplay.Location = new System.Drawing.Point(1337, 367);
            this.ExamDurationDisplay.Name = "ExamDurationDisplay";
            this.ExamDurationDisplay.Size = new System.Drawing.Size(262, 34);
            this.ExamDurationDisplay.TabIndex = 28;
            this.ExamDurationDisplay.Text = "(2 hours 30 minutes)";
            // 
            // ExamEndTimeDisplay
            // 
            this.ExamEndTimeDisplay.AutoSize = true;
            this.ExamEndTimeDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.ExamEndTimeDisplay.Location = new System.Drawing.Point(1231, 367);
            this.ExamEndTimeDisplay.Name = "ExamEndTimeDisplay";
            this.ExamEndTimeDisplay.Size = new System.Drawing.Size(83, 34);
            this.ExamEndTimeDisplay.TabIndex = 27;
            this.ExamEndTimeDisplay.Text = "15:30";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lblTo.Location = new System.Drawing.Point(1170, 367);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(38, 34);
            this.lblTo.TabIndex = 26;
            this.lblTo.Text = "to";
            // 
            // ExamStartTimeDisplay
            // 
            this.ExamStartTimeDisplay.AutoSize = true;
            this.ExamStartTimeDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.ExamStartTimeDisplay.Location = new System.Drawing.Point(1064, 367);
            this.ExamStartTimeDisplay.Name = "ExamStartTimeDisplay";
            this.ExamStartTimeDisplay.Size = new System.Drawing.Size(83, 34);
            this.ExamStartTimeDisplay.TabIndex = 25;
            this.ExamStartTimeDisplay.Text = "13:00";
            // 
            // ExamDateDisplay
            // 
            this.ExamDateDisplay.AutoSize = true;
            this.ExamDateDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.ExamDateDisplay.Location = new System.Drawing.Point(1064, 307);
            this.ExamDateDisplay.Name = "ExamDateDisplay";
            this.ExamDateDisplay.Size = new System.Drawing.Size(144, 34);
            this.ExamDateDisplay.TabIndex = 24;
            this.ExamDateDisplay.Text = "30/6/2021 ";
            // 
            // ExamNameDisplay
            // 
            this.ExamNameDisplay.AutoSize = true;
            this.ExamNameDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.ExamNameDisplay.Location = new System.Drawing.Point(1064, 244);
            this.ExamNameDisplay.Name = "ExamNameDisplay";
            this.ExamNameDisplay.Size = new System.Drawing.Size(179, 34);
            this.ExamNameDisplay.TabIndex = 23;
            this.ExamNameDisplay.Text = "CS1231 Final";
            // 
            // lblExamCode
            // 
            this.lblExamCode.AutoSize = true;
            this.lblExamCode.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lblExamCode.ForeColor = System.Drawing.Color.White;
            this.lblExamCode.Location = new System.Drawing.Point(823, 701);
            this.lblExamCode.Name = "lblExamCode";
            this.lblExamCode.Size = new System.Drawing.Size(162, 34);
            this.lblExamCode.TabIndex = 22;
            this.lblExamCode.Text = "Exam Code:";
            // 
            // lblExamDate
            // 
            this.lblExamDate.AutoSize = true;
            this.lblExamDate.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lblExamDate.ForeColor = System.Drawing.Color.White;
            this.lblExamDate.Location = new System.Drawing.Point(835, 307);
            this.lblExamDate.Name = "lblExamDate";
            this.lblExamDate.Size = new System.Drawing.Size(155, 34);
            this.lblExamDate.TabIndex = 21;
            this.lblExamDate.Text = "Exam Date:";
            // 
            // lblExamName
            // 
            this.lblExamName.AutoSize = true;
            this.lblExamName.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lblExamName.ForeColor = System.Drawing.Color.White;
            this.lblExamName.Location = new System.Drawing.Point(823, 244);
            this.lblExamName.Name = "lblExamName";
            this.lblExamName.Size = new System.Drawing.Size(178, 34);
            this.lblExamName.TabIndex = 20;
            this.lblExamName.Text = "Exam Name: ";
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.Lime;
            this.btnDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownload.Font = new System.Drawing.Font("Times New Roman", 16.2F);
            this.btnDownload.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnDownload.Location = new System.Drawing.Point(1373, 762);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(151, 48);
            this.btnDownload.TabIndex = 5;
            this.btnDownload.TabStop = false;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblRecording
            // 
            this.lblRecording.AutoSize = true;
            this.lblRecording.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lblRecording.ForeColor = System.Drawing.Color.White;
            this.lblRecording.Location = new System.Drawing.Point(749, 568);
            this.lblRecording.Name = "lblRecording";
            this.lblRecording.Size = new System.Drawing.Size(252, 34);
            this.lblRecording.TabIndex = 14;
            this.lblRecording.Text = "Recording Needed: ";
            // 
            // lblOtherDetails
            // 
            this.lblOtherDetails.AutoSize = true;
            this.lblOtherDetails.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lblOtherDetails.ForeColor = System.Drawing.Color.White;
            this.lblOtherDetails.Location = new System.Drawing.Point(810, 634);
            this.lblOtherDetails.Name = "lblOtherDetails";
            this.lblOtherDetails.Size = new System.Drawing.Size(180, 34);
            this.lblOtherDetails.TabIndex = 13;
            this.lblOtherDetails.Text = "Other Details:";
            // 
            // lblExamSetter
            // 
            this.lblExamSetter.AutoSize = true;
            this.lblExamSetter.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lblExamSetter.ForeColor = System.Drawing.Color.White;
            this.lblExamSetter.Location = new System.Drawing.Point(823, 430);
            this.lblExamSetter.Name = "lblExamSetter";
            this.lblExamSetter.Size = new System.Drawing.Size(184, 34);
            this.lblExamSetter.TabIndex = 12;
            this.lblExamSetter.Text = "Exam Setter:  ";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.Location = new System.Drawing.Point(831, 367);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(159, 34);
            this.lblTime.TabIndex = 11;
            this.lblTime.Text = "Exam Time:";
            // 
            // lblExamDetails
            // 
            this.lblExamDetails.AutoSize = true;
            this.lblExamDetails.Font = new System.Drawing.Font("Times New Roman", 24F);
            this.lblExamDetails.ForeColor = System.Drawing.Color.White;
            this.lblExamDetails.Location = new System.Drawing.Point(1062, 171);
            this.lblExamDetails.Name = "lblExamDetails";
            this.lblExamDetails.Size = new System.Drawing.Size(235, 46);
            this.lblExamDetails.TabIndex = 5;
            this.lblExamDetails.Text = "Exam Details";
            // 
            // lblDownloadPaper
            // 
            this.lblDownloadPaper.AutoSize = true;
            this.lblDownloadPaper.Font = new System.Drawing.Font("Times New Roman", 24F);
            this.lblDownloadPaper.ForeColor = System.Drawing.Color.White;
            this.lblDownloadPaper.Location = new System.Drawing.Point(91, 486);
            this.lblDownloadPaper.Name = "lblDownloadPaper";
            this.lblDownloadPaper.Size = new System.Drawing.Size(367, 46);
            this.lblDownloadPaper.TabIndex = 4;
            this.lblDownloadPaper.Text = "Downloadable Papers";
            // 
            // listDownloadPaper
            // 
            this.listDownloadPaper.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F);
            this.listDownloadPaper.FormattingEnabled = true;
            this.listDownloadPaper.ItemHeight = 29;
            this.listDownloadPaper.Location = new System.Drawing.Point(99, 603);
            this.listDownloadPaper.Name = "listDownloadPaper";
            this.listDownloadPaper.Size = new System.Drawing.Size(521, 207);
            this.listDownloadPaper.TabIndex = 4;
            this.listDownloadPaper.SelectedIndexChanged += new System.EventHandler(this.listDownloadPaper_SelectedIndexChanged);
            // 
            // lblMyPaper
            // 
            this.lblMyPaper.AutoSize = true;
            this.lblMyPaper.Font = new System.Drawing.Font("Times New Roman", 24F);
            this.lblMyPaper.ForeColor = System.Drawing.Color.White;
            this.lblMyPaper.Location = new System.Drawing.Point(91, 171);
            this.lblMyPaper.Name = "lblMyPaper";
            this.lblMyPaper.Size = new System.Drawing.Size(338, 46);
            this.lblMyPaper.TabIndex = 2;
            this.lblMyPaper.Text = "Downloaded Papers";
            // 
            // listMyPaper
            // 
            this.listMyPaper.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F);
            this.listMyPaper.FormattingEnabled = true;
            this.listMyPaper.ItemHeight = 29;
            this.listMyPaper.Location = new System.Drawing.Point(99, 244);
            this.listMyPaper.Name = "listMyPaper";
            this.listMyPaper.Size = new System.Drawing.Size(521, 207);
            this.listMyPaper.TabIndex = 1;
            this.listMyPaper.SelectedIndexChanged += new System.EventHandler(this.listMyPaper_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(447, 68);
            this.label1.TabIndex = 0;
            this.label1.Text = "My Exam Paper";
            // 
            // StartExPanel
            // 
            this.StartExPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(63)))), ((int)(((byte)(127)))));
            this.StartExPanel.Controls.Add(this.ExamCodeDisplay);
            this.StartExPanel.Controls.Add(this.MarkDisplay);
            this.StartExPanel.Controls.Add(this.lblMark);
            this.StartExPanel.Controls.Add(this.btnCancel);
            this.StartExPanel.Controls.Add(this.txtSearchBox);
            this.StartExPanel.Controls.Add(this.btnSearch);
            this.StartExPanel.Controls.Add(this.OtherDetailsDisplay);
            this.StartExPanel.Controls.Add(this.RecordingDisplay);
            this.StartExPanel.Controls.Add(this.ExamSetterDisplay);
            this.StartExPanel.Controls.Add(this.ExamDurationDisplay);
            this.StartExPanel.Controls.Add(this.ExamEndTimeDisplay);
            this.StartExPanel.Controls.Add(this.lblTo);
            this.StartExPanel.Controls.Add(this.ExamStartTimeDisplay);
            this.StartExPanel.Controls.Add(this.ExamDateDisplay);
            this.StartExPanel.Controls.Add(this.ExamNameDisplay);
            this.StartExPanel.Controls.Add(this.lblExamCode);
            this.StartExPanel.Controls.Add(this.lblExamDate);
            this.StartExPanel.Controls.Add(this.lblExamName);
            this.StartExPanel.Controls.Add(this.btnDownload);
            this.StartExPanel.Controls.Add(this.lblRecording);
            this.StartExPanel.Controls.Add(this.lblOtherDetails);
            this.StartExPanel.Controls.Add(this.lblExamSetter);
            this.StartExPanel.Controls.Add(this.lblTime);
            this.StartExPanel.Controls.Add(this.lblExamDetails);
            this.StartExPanel.Controls.Add(this.lblDownloadPaper);
            this.StartExPanel.Controls.Add(this.listDownloadPaper);
            this.StartExPanel.Controls.Add(this.lblMyPaper);
            this.StartExPanel.Controls.Add(this.listMyPaper);
            this.StartExPanel.Controls.Add(this.StartExTopPanel);
            this.StartExPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.StartExPanel.Location = new System.Drawing.Point(8, 8);
            this.StartExPanel.Name = "StartExPanel";
            this.StartExPanel.Padding = new System.Windows.Forms.Padding(6);
            this.StartExPanel.Size = new System.Drawing.Size(1750, 893);
            this.StartExPanel.TabIndex = 6;
            this.StartExPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.StartExPanel_MouseClick);
            // 
            // MarkDisplay
            // 
            this.MarkDisplay.AutoSize = true;
            this.MarkDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.MarkDisplay.Location = new System.Drawing.Point(1064, 499);
            this.MarkDisplay.Name = "MarkDisplay";
            this.MarkDisplay.Size = new System.Drawing.Size(124, 34);
            this.MarkDisplay.TabIndex = 34;
            this.MarkDisplay.Text = "70 marks";
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lblMark.ForeColor = System.Drawing.Color.White;
            this.lblMark.Location = new System.Drawing.Point(835, 498);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(155, 34);
            this.lblMark.TabIndex = 33;
            this.lblMark.Text = "Total Mark:";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Red;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Times New Roman", 16.2F);
            this.btnCancel.Location = new System.Drawing.Point(1237, 762);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 48);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // StartExTopPanel
            // 
            this.StartExTopPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(123)))), ((int)(((byte)(0)))));
            this.StartExTopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StartExTopPanel.Controls.Add(this.label1);
            this.StartExTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.StartExTopPanel.Location = new System.Drawing.Point(6, 6);
            this.StartExTopPanel.Name = "StartExTopPanel";
            this.StartExTopPanel.Size = new System.Drawing.Size(1738, 119);
            this.StartExTopPanel.TabIndex = 0;
            // 
            // ExamCodeDisplay
            // 
            this.ExamCodeDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(63)))), ((int)(((byte)(127)))));
            this.ExamCodeDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ExamCodeDisplay.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.ExamCodeDisplay.Location = new System.Drawing.Point(1070, 700);
            this.ExamCodeDisplay.Name = "ExamCodeDisplay";
            this.ExamCodeDisplay.ReadOnly = true;
            this.ExamCodeDisplay.Size = new System.Drawing.Size(340, 35);
            this.ExamCodeDisplay.TabIndex = 56;
            this.ExamCodeDisplay.Text = "CS1231 Final";
            // 
            // MyExamPaperUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StartExPanel);
            this.Name = "MyExamPaperUC";
            this.Size = new System.Drawing.Size(1750, 893);
            this.Load += new System.EventHandler(this.MyExamPaperUC_Load);
            this.StartExPanel.ResumeLayout(false);
            this.StartExPanel.PerformLayout();
            this.StartExTopPanel.ResumeLayout(false);
            this.StartExTopPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private TextBox txtSearchBox;
        private Button btnSearch;
        private Label OtherDetailsDisplay;
        private Label RecordingDisplay;
        private Label ExamSetterDisplay;
        private Label ExamDurationDisplay;
        private Label ExamEndTimeDisplay;
        private Label lblTo;
        private Label ExamStartTimeDisplay;
        private Label ExamDateDisplay;
        private Label ExamNameDisplay;
        private Label lblExamCode;
        private Label lblExamDate;
        private Label lblExamName;
        private Button btnDownload;
        private Label lblRecording;
        private Label lblOtherDetails;
        private Label lblExamSetter;
        private Label lblTime;
        private Label lblExamDetails;
        private Label lblDownloadPaper;
        private ListBox listDownloadPaper;
        private Label lblMyPaper;
        private ListBox listMyPaper;
        private Label label1;
        private Panel StartExPanel;
        private Panel StartExTopPanel;
        private Button btnCancel;
        private ToolTip tTListDownload;
        private ToolTip tTListDownloadable;
        private ToolTip tTbtnCancel;
        private ToolTip tTDownload;
        private Label MarkDisplay;
        private Label lblMark;
        private TextBox ExamCodeDisplay;
    }
}
