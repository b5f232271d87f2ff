namespace BriroRen
{
    partial class ExamEditingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamEditingForm));
            this.chkCorrectAnsF = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsE = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsD = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsC = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsB = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsA = new System.Windows.Forms.CheckBox();
            this.btnFinish = new System.Windows.Forms.Button();
            this.listQuestion = new System.Windows.Forms.ListBox();
            this.chkShowOptionF = new System.Windows.Forms.CheckBox();
            this.chkShowOptionE = new System.Windows.Forms.CheckBox();
            this.chkShowOptionD = new System.Windows.Forms.CheckBox();
            this.chkShowOptionC = new System.Windows.Forms.CheckBox();
            this.lblNewQuestion = new System.Windows.Forms.Label();
            this.lblAnsOptions = new System.Windows.Forms.Label();
            this.txtOptionF = new System.Windows.Forms.TextBox();
            this.txtOptionE = new System.Windows.Forms.TextBox();
            this.txtOptionD = new System.Windows.Forms.TextBox();
            this.txtOptionC = new System.Windows.Forms.TextBox();
            this.txtOptionB = new System.Windows.Forms.TextBox();
            this.btnNewSE = new System.Windows.Forms.Button();
            this.btnNewMCQ = new System.Windows.Forms.Button();
            this.btnNewMRQ = new System.Windows.Forms.Button();
            this.lblOptionF = new System.Windows.Forms.Label();
            this.lblOptionE = new System.Windows.Forms.Label();
            this.lblOptionD = new System.Windows.Forms.Label();
            this.lblOptionC = new System.Windows.Forms.Label();
            this.lblOptionB = new System.Windows.Forms.Label();
            this.lblQuestionNo = new System.Windows.Forms.Label();
            this.chkRandOptions = new System.Windows.Forms.CheckBox();
            this.chkRandQuestion = new System.Windows.Forms.CheckBox();
            this.txtQuestion = new System.Windows.Forms.TextBox();
            this.lblQuestionTitle = new System.Windows.Forms.Label();
            this.lblOptionA = new System.Windows.Forms.Label();
            this.txtOptionA = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblQuestionType = new System.Windows.Forms.Label();
            this.lblMark = new System.Windows.Forms.Label();
            this.numMark = new System.Windows.Forms.NumericUpDown();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numMark)).BeginInit();
            this.SuspendLayout();
            // 
            // chkCorrectAnsF
            // 
            this.chkCorrectAnsF.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsF.AutoSize = true;
            this.chkCorrectAnsF.Location = new System.Drawing.Point(585, 708);
            this.chkCorrectAnsF.Name = "chkCorrectAnsF";
            this.chkCorrectAnsF.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsF.TabIndex = 121;
            this.toolTip1.SetToolTip(this.chkCorrectAnsF, "Tick for the correct answer");
            this.chkCorrectAnsF.UseVisualStyleBackColor = true;
            this.chkCorrectAnsF.CheckedChanged += new System.EventHandler(this.chkCorrectAnsF_CheckedChanged);
            // 
            // chkCorrectAnsE
            // 
            this.chkCorrectAnsE.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsE.AutoSize = true;
            this.chkCorrectAnsE.Location = new System.Drawing.Point(585, 660);
            this.chkCorrectAnsE.Name = "chkCorrectAnsE";
            this.chkCorrectAnsE.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsE.TabIndex = 120;
            this.toolTip1.SetToolTip(this.chkCorrectAnsE, "Tick for the correct answer");
            this.chkCorrectAnsE.UseVisualStyleBackColor = true;
            this.chkCorrectAnsE.CheckedChanged += new System.EventHandler(this.chkCorrectAnsE_CheckedChanged);
            // 
            // chkCorrectAnsD
            // 
            this.chkCorrectAnsD.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsD.AutoSize = true;
            this.chkCorrectAnsD.Location = new System.Drawing.Point(585, 608);
            this.chkCorrectAnsD.Name = "chkCorrectAnsD";
            this.chkCorrectAnsD.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsD.TabIndex = 119;
            this.toolTip1.SetToolTip(this.chkCorrectAnsD, "Tick for the correct answer");
            this.chkCorrectAnsD.UseVisualStyleBackColor = true;
            this.chkCorrectAnsD.CheckedChanged += new System.EventHandler(this.chkCorrectAnsD_CheckedChanged);
            // 
            // chkCorrectAnsC
            // 
            this.chkCorrectAnsC.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsC.AutoSize = true;
            this.chkCorrectAnsC.Location = new System.Drawing.Point(585, 561);
            this.chkCorrectAnsC.Name = "chkCorrectAnsC";
            this.chkCorrectAnsC.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsC.TabIndex = 118;
            this.toolTip1.SetToolTip(this.chkCorrectAnsC, "Tick for the correct answer");
            this.chkCorrectAnsC.UseVisualStyleBackColor = true;
            this.chkCorrectAnsC.CheckedChanged += new System.EventHandler(this.chkCorrectAnsC_CheckedChanged);
            // 
            // chkCorrectAnsB
            // 
            this.chkCorrectAnsB.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsB.AutoSize = true;
            this.chkCorrectAnsB.Location = new System.Drawing.Point(586, 511);
            this.chkCorrectAnsB.Name = "chkCorrectAnsB";
            this.chkCorrectAnsB.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsB.TabIndex = 117;
            this.toolTip1.SetToolTip(this.chkCorrectAnsB, "Tick for the correct answer");
            this.chkCorrectAnsB.UseVisualStyleBackColor = true;
            this.chkCorrectAnsB.CheckedChanged += new System.EventHandler(this.chkCorrectAnsB_CheckedChanged);
            // 
            // chkCorrectAnsA
            // 
            this.chkCorrectAnsA.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsA.AutoSize = true;
            this.chkCorrectAnsA.Location = new System.Drawing.Point(586, 464);
            this.chkCorrectAnsA.Name = "chkCorrectAnsA";
            this.chkCorrectAnsA.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsA.TabIndex = 116;
            this.toolTip1.SetToolTip(this.chkCorrectAnsA, "Tick for the correct answer");
            this.chkCorrectAnsA.UseVisualStyleBackColor = true;
            this.chkCorrectAnsA.CheckedChanged += new System.EventHandler(this.chkCorrectAnsA_CheckedChanged);
            // 
            // btnFinish
            // 
            this.btnFinish.AccessibleDescription = "Finish the current edited paper";
            this.btnFinish.BackColor = System.Drawing.Color.DarkOrange;
            this.btnFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.btnFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinish.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnFinish.Location = new System.Drawing.Point(91, 855);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(178, 62);
            this.btnFinish.TabIndex = 115;
            this.btnFinish.Text = "Finish";
            this.toolTip1.SetToolTip(this.btnFinish, "Finish the current edited paper");
            this.btnFinish.UseVisualStyleBackColor = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // listQuestion
            // 
            this.listQuestion.AccessibleDescription = "List for navigating questions";
            this.listQuestion.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listQuestion.FormattingEnabled = true;
            this.listQuestion.ItemHeight = 31;
            this.listQuestion.Location = new System.Drawing.Point(44, 77);
            this.listQuestion.Name = "listQuestion";
            this.listQuestion.Size = new System.Drawing.Size(294, 748);
            this.listQuestion.TabIndex = 114;
            this.toolTip1.SetToolTip(this.listQuestion, "List for navigating questions");
            this.listQuestion.SelectedIndexChanged += new System.EventHandler(this.listQuestion_SelectedIndexChanged);
            // 
            // chkShowOptionF
            // 
            this.chkShowOptionF.AutoSize = true;
            this.chkShowOptionF.Checked = true;
            this.chkShowOptionF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptionF.ForeColor = System.Drawing.Color.White;
            this.chkShowOptionF.Location = new System.Drawing.Point(1771, 712);
            this.chkShowOptionF.Name = "chkShowOptionF";
            this.chkShowOptionF.Size = new System.Drawing.Size(64, 21);
            this.chkShowOptionF.TabIndex = 113;
            this.chkShowOptionF.Text = "Show";
            this.toolTip1.SetToolTip(this.chkShowOptionF, "Tick to show the option in the actual exam");
            this.chkShowOptionF.UseVisualStyleBackColor = true;
            this.chkShowOptionF.CheckedChanged += new System.EventHandler(this.chkShowOptionF_CheckedChanged);
            // 
            // chkShowOptionE
            // 
            this.chkShowOptionE.AutoSize = true;
            this.chkShowOptionE.Checked = true;
            this.chkShowOptionE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptionE.ForeColor = System.Drawing.Color.White;
            this.chkShowOptionE.Location = new System.Drawing.Point(1771, 663);
            this.chkShowOptionE.Name = "chkShowOptionE";
            this.chkShowOptionE.Size = new System.Drawing.Size(64, 21);
            this.chkShowOptionE.TabIndex = 112;
            this.chkShowOptionE.Text = "Show";
            this.toolTip1.SetToolTip(this.chkShowOptionE, "Tick to show the option in the actual exam");
            this.chkShowOptionE.UseVisualStyleBackColor = true;
            this.chkShowOptionE.CheckedChanged += new System.EventHandler(this.chkShowOptionE_CheckedChanged);
            // 
            // chkShowOptionD
            // 
            this.chkShowOptionD.AutoSize = true;
            this.chkShowOptionD.Checked = true;
            this.chkShowOptionD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptionD.ForeColor = System.Drawing.Color.White;
            this.chkShowOptionD.Location = new System.Drawing.Point(1771, 614);
            this.chkShowOptionD.Name = "chkShowOptionD";
            this.chkShowOptionD.Size = new System.Drawing.Size(64, 21);
            this.chkShowOptionD.TabIndex = 111;
            this.chkShowOptionD.Text = "Show";
            this.toolTip1.SetToolTip(this.chkShowOptionD, "Tick to show the option in the actual exam");
            this.chkShowOptionD.UseVisualStyleBackColor = true;
            this.chkShowOptionD.CheckedChanged += new System.EventHandler(this.chkShowOptionD_CheckedChanged);
            // 
            // chkShowOptionC
            // 
            this.chkShowOptionC.AutoSize = true;
            this.chkShowOptionC.Checked = true;
            this.chkShowOptionC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptionC.ForeColor = System.Drawing.Color.White;
            this.chkShowOptionC.Location = new System.Drawing.Point(1771, 565);
            this.chkShowOptionC.Name = "chkShowOptionC";
            this.chkShowOptionC.Size = new System.Drawing.Size(64, 21);
            this.chkShowOptionC.TabIndex = 110;
            this.chkShowOptionC.Text = "Show";
            this.toolTip1.SetToolTip(this.chkShowOptionC, "Tick to show the option in the actual exam");
            this.chkShowOptionC.UseVisualStyleBackColor = true;
            this.chkShowOptionC.CheckedChanged += new System.EventHandler(this.chkShowOptionC_CheckedChanged);
            // 
            // lblNewQuestion
            // 
            this.lblNewQuestion.AutoSize = true;
            this.lblNewQuestion.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewQuestion.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblNewQuestion.Location = new System.Drawing.Point(684, 833);
            this.lblNewQuestion.Name = "lblNewQuestion";
            this.lblNewQuestion.Size = new System.Drawing.Size(212, 37);
            this.lblNewQuestion.TabIndex = 109;
            this.lblNewQuestion.Text = "New Question:";
            // 
            // lblAnsOptions
            // 
            this.lblAnsOptions.AutoSize = true;
            this.lblAnsOptions.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnsOptions.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblAnsOptions.Location = new System.Drawing.Point(498, 402);
            this.lblAnsOptions.Name = "lblAnsOptions";
            this.lblAnsOptions.Size = new System.Drawing.Size(226, 37);
            this.lblAnsOptions.TabIndex = 108;
            this.lblAnsOptions.Text = "Answer Options";
            // 
            // txtOptionF
            // 
            this.txtOptionF.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionF.Location = new System.Drawing.Point(676, 700);
            this.txtOptionF.Name = "txtOptionF";
            this.txtOptionF.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionF.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtOptionF, "Type your option description here");
            // 
            // txtOptionE
            // 
            this.txtOptionE.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionE.Location = new System.Drawing.Point(676, 651);
            this.txtOptionE.Name = "txtOptionE";
            this.txtOptionE.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionE.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtOptionE, "Type your option description here");
            // 
            // txtOptionD
            // 
            this.txtOptionD.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionD.Location = new System.Drawing.Point(676, 602);
            this.txtOptionD.Name = "txtOptionD";
            this.txtOptionD.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionD.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtOptionD, "Type your option description here");
            // 
            // txtOptionC
            // 
            this.txtOptionC.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionC.Location = new System.Drawing.Point(676, 555);
            this.txtOptionC.Name = "txtOptionC";
            this.txtOptionC.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionC.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtOptionC, "Type your option description here");
            // 
            // txtOptionB
            // 
            this.txtOptionB.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionB.Location = new System.Drawing.Point(676, 504);
            this.txtOptionB.Name = "txtOptionB";
            this.txtOptionB.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionB.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtOptionB, "Type your option description here");
            // 
            // btnNewSE
            // 
            this.btnNewSE.AccessibleDescription = "Create new Short Essay question";
            this.btnNewSE.BackColor = System.Drawing.Color.Lime;
            this.btnNewSE.FlatAppearance.BorderSize = 0;
            this.btnNewSE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewSE.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewSE.Location = new System.Drawing.Point(1251, 803);
            this.btnNewSE.Name = "btnNewSE";
            this.btnNewSE.Size = new System.Drawing.Size(130, 112);
            this.btnNewSE.TabIndex = 102;
            this.btnNewSE.Text = "Short Essay";
            this.toolTip1.SetToolTip(this.btnNewSE, "Create new short essay question");
            this.btnNewSE.UseVisualStyleBackColor = false;
            this.btnNewSE.Click += new System.EventHandler(this.btnNewSE_Click);
            // 
            // btnNewMCQ
            // 
            this.btnNewMCQ.AccessibleDescription = "Create new MCQ";
            this.btnNewMCQ.BackColor = System.Drawing.Color.Lime;
            this.btnNewMCQ.FlatAppearance.BorderSize = 0;
            this.btnNewMCQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewMCQ.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewMCQ.Location = new System.Drawing.Point(928, 803);
            this.btnNewMCQ.Name = "btnNewMCQ";
            this.btnNewMCQ.Size = new System.Drawing.Size(130, 112);
            this.btnNewMCQ.TabIndex = 101;
            this.btnNewMCQ.Text = "MCQ";
            this.toolTip1.SetToolTip(this.btnNewMCQ, "Create new MCQ");
            this.btnNewMCQ.UseVisualStyleBackColor = false;
            this.btnNewMCQ.Click += new System.EventHandler(this.btnNewMCQ_Click);
            // 
            // btnNewMRQ
            // 
            this.btnNewMRQ.AccessibleDescription = "Create new MRQ";
            this.btnNewMRQ.BackColor = System.Drawing.Color.Lime;
            this.btnNewMRQ.FlatAppearance.BorderSize = 0;
            this.btnNewMRQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewMRQ.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewMRQ.Location = new System.Drawing.Point(1093, 803);
            this.btnNewMRQ.Name = "btnNewMRQ";
            this.btnNewMRQ.Size = new System.Drawing.Size(130, 112);
            this.btnNewMRQ.TabIndex = 100;
            this.btnNewMRQ.Text = "MRQ";
            this.toolTip1.SetToolTip(this.btnNewMRQ, "Create new MRQ");
            this.btnNewMRQ.UseVisualStyleBackColor = false;
            this.btnNewMRQ.Click += new System.EventHandler(this.btnNewMRQ_Click);
            // 
            // lblOptionF
            // 
            this.lblOptionF.AutoSize = true;
            this.lblOptionF.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionF.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionF.Location = new System.Drawing.Point(614, 697);
            this.lblOptionF.Name = "lblOptionF";
            this.lblOptionF.Size = new System.Drawing.Size(35, 37);
            this.lblOptionF.TabIndex = 99;
            this.lblOptionF.Text = "F";
            // 
            // lblOptionE
            // 
            this.lblOptionE.AutoSize = true;
            this.lblOptionE.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionE.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionE.Location = new System.Drawing.Point(614, 648);
            this.lblOptionE.Name = "lblOptionE";
            this.lblOptionE.Size = new System.Drawing.Size(37, 37);
            this.lblOptionE.TabIndex = 98;
            this.lblOptionE.Text = "E";
            // 
            // lblOptionD
            // 
            this.lblOptionD.AutoSize = true;
            this.lblOptionD.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionD.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionD.Location = new System.Drawing.Point(614, 599);
            this.lblOptionD.Name = "lblOptionD";
            this.lblOptionD.Size = new System.Drawing.Size(41, 37);
            this.lblOptionD.TabIndex = 97;
            this.lblOptionD.Text = "D";
            // 
            // lblOptionC
            // 
            this.lblOptionC.AutoSize = true;
            this.lblOptionC.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionC.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionC.Location = new System.Drawing.Point(614, 550);
            this.lblOptionC.Name = "lblOptionC";
            this.lblOptionC.Size = new System.Drawing.Size(39, 37);
            this.lblOptionC.TabIndex = 96;
            this.lblOptionC.Text = "C";
            // 
            // lblOptionB
            // 
            this.lblOptionB.AutoSize = true;
            this.lblOptionB.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionB.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionB.Location = new System.Drawing.Point(614, 501);
            this.lblOptionB.Name = "lblOptionB";
            this.lblOptionB.Size = new System.Drawing.Size(39, 37);
            this.lblOptionB.TabIndex = 95;
            this.lblOptionB.Text = "B";
            // 
            // lblQuestionNo
            // 
            this.lblQuestionNo.AutoSize = true;
            this.lblQuestionNo.Font = new System.Drawing.Font("Times New Roman", 19.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestionNo.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblQuestionNo.Location = new System.Drawing.Point(642, 44);
            this.lblQuestionNo.Name = "lblQuestionNo";
            this.lblQuestionNo.Size = new System.Drawing.Size(34, 37);
            this.lblQuestionNo.TabIndex = 94;
            this.lblQuestionNo.Text = "1";
            // 
            // chkRandOptions
            // 
            this.chkRandOptions.AccessibleDescription = "Tick to randomise all the options for the current question";
            this.chkRandOptions.AutoSize = true;
            this.chkRandOptions.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRandOptions.ForeColor = System.Drawing.Color.White;
            this.chkRandOptions.Location = new System.Drawing.Point(1668, 769);
            this.chkRandOptions.Name = "chkRandOptions";
            this.chkRandOptions.Size = new System.Drawing.Size(192, 26);
            this.chkRandOptions.TabIndex = 93;
            this.chkRandOptions.Text = "Randomise Options ";
            this.toolTip1.SetToolTip(this.chkRandOptions, "Tick to randomise all the options for the current question");
            this.chkRandOptions.UseVisualStyleBackColor = true;
            // 
            // chkRandQuestion
            // 
            this.chkRandQuestion.AccessibleDescription = "Tick to randomise all the questions order in the actual exam";
            this.chkRandQuestion.AccessibleName = "Randomise Questions";
            this.chkRandQuestion.AccessibleRole = System.Windows.Forms.AccessibleRole.Cursor;
            this.chkRandQuestion.AutoSize = true;
            this.chkRandQuestion.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRandQuestion.ForeColor = System.Drawing.Color.White;
            this.chkRandQuestion.Location = new System.Drawing.Point(74, 34);
            this.chkRandQuestion.Name = "chkRandQuestion";
            this.chkRandQuestion.Size = new System.Drawing.Size(233, 26);
            this.chkRandQuestion.TabIndex = 92;
            this.chkRandQuestion.Text = "Randomise All Questions";
            this.chkRandQuestion.UseVisualStyleBackColor = true;
            this.chkRandQuestion.CheckedChanged += new System.EventHandler(this.chkRandQuestion_CheckedChanged);
            // 
            // txtQuestion
            // 
            this.txtQuestion.AccessibleDescription = "Type your exam question here";
            this.txtQuestion.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuestion.Location = new System.Drawing.Point(512, 97);
            this.txtQuestion.Multiline = true;
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.Size = new System.Drawing.Size(1287, 277);
            this.txtQuestion.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtQuestion, "Type your exam question here");
            // 
            // lblQuestionTitle
            // 
            this.lblQuestionTitle.AutoSize = true;
            this.lblQuestionTitle.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestionTitle.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblQuestionTitle.Location = new System.Drawing.Point(498, 44);
            this.lblQuestionTitle.Name = "lblQuestionTitle";
            this.lblQuestionTitle.Size = new System.Drawing.Size(134, 37);
            this.lblQuestionTitle.TabIndex = 90;
            this.lblQuestionTitle.Text = "Question";
            // 
            // lblOptionA
            // 
            this.lblOptionA.AutoSize = true;
            this.lblOptionA.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionA.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionA.Location = new System.Drawing.Point(614, 452);
            this.lblOptionA.Name = "lblOptionA";
            this.lblOptionA.Size = new System.Drawing.Size(40, 37);
            this.lblOptionA.TabIndex = 89;
            this.lblOptionA.Text = "A";
            // 
            // txtOptionA
            // 
            this.txtOptionA.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionA.Location = new System.Drawing.Point(676, 455);
            this.txtOptionA.Name = "txtOptionA";
            this.txtOptionA.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionA.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtOptionA, "Type your option description here");
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = "Delete the current displaying question";
            this.btnDelete.BackColor = System.Drawing.Color.Red;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(1621, 853);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 52);
            this.btnDelete.TabIndex = 87;
            this.btnDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete the current displaying question");
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblQuestionType
            // 
            this.lblQuestionType.AutoSize = true;
            this.lblQuestionType.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestionType.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblQuestionType.Location = new System.Drawing.Point(703, 43);
            this.lblQuestionType.Name = "lblQuestionType";
            this.lblQuestionType.Size = new System.Drawing.Size(192, 37);
            this.lblQuestionType.TabIndex = 122;
            this.lblQuestionType.Text = "(Short Essay)";
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMark.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblMark.Location = new System.Drawing.Point(1702, 43);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(97, 37);
            this.lblMark.TabIndex = 127;
            this.lblMark.Text = "marks";
            // 
            // numMark
            // 
            this.numMark.AccessibleDescription = "Allocate marks for the current question";
            this.numMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(63)))), ((int)(((byte)(127)))));
            this.numMark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numMark.Font = new System.Drawing.Font("Book Antiqua", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numMark.Location = new System.Drawing.Point(1608, 47);
            this.numMark.Name = "numMark";
            this.numMark.Size = new System.Drawing.Size(76, 32);
            this.numMark.TabIndex = 8;
            this.toolTip1.SetToolTip(this.numMark, "Allocate marks for the current question");
            // 
            // ExamEditingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(63)))), ((int)(((byte)(127)))));
            this.ClientSize = new System.Drawing.Size(1924, 956);
            this.Controls.Add(this.lblMark);
            this.Controls.Add(this.numMark);
            this.Controls.Add(this.lblQuestionType);
            this.Controls.Add(this.chkCorrectAnsF);
            this.Controls.Add(this.chkCorrectAnsE);
            this.Controls.Add(this.chkCorrectAnsD);
            this.Controls.Add(this.chkCorrectAnsC);
            this.Controls.Add(this.chkCorrectAnsB);
            this.Controls.Add(this.chkCorrectAnsA);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.listQuestion);
            this.Controls.Add(this.chkShowOptionF);
            this.Controls.Add(this.chkShowOptionE);
            this.Controls.Add(this.chkShowOptionD);
            this.Controls.Add(this.chkShowOptionC);
            this.Controls.Add(this.lblNewQuestion);
            this.Controls.Add(this.lblAnsOptions);
            this.Controls.Add(this.txtOptionF);
            this.Controls.Add(this.txtOptionE);
            this.Controls.Add(this.txtOptionD);
            this.Controls.Add(this.txtOptionC);
            this.Controls.Add(this.txtOptionB);
            this.Controls.Add(this.btnNewSE);
            this.Controls.Add(this.btnNewMCQ);
            this.Controls.Add(this.btnNewMRQ);
            this.Controls.Add(this.lblOptionF);
            this.Controls.Add(this.lblOptionE);
            this.Controls.Add(this.lblOptionD);
            this.Controls.Add(this.lblOptionC);
            this.Controls.Add(this.lblOptionB);
            this.Controls.Add(this.lblQuestionNo);
            this.Controls.Add(this.chkRandOptions);
            this.Controls.Add(this.chkRandQuestion);
            this.Controls.Add(this.txtQuestion);
            this.Controls.Add(this.lblQuestionTitle);
            this.Controls.Add(this.lblOptionA);
            this.Controls.Add(this.txtOptionA);
            this.Controls.Add(this.btnDelete);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExamEditingForm";
            this.Text = "ExamEditingForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExamEditingForm_FormClosing);
            this.Load += new System.EventHandler(this.ExamEditingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numMark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox chkCorrectAnsF;
        private System.Windows.Forms.CheckBox chkCorrectAnsE;
        private System.Windows.Forms.CheckBox chkCorrectAnsD;
        private System.Windows.Forms.CheckBox chkCorrectAnsC;
        private System.Windows.Forms.CheckBox chkCorrectAnsB;
        private System.Windows.Forms.CheckBox chkCorrectAnsA;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.ListBox listQuestion;
        private System.Windows.Forms.CheckBox chkShowOptionF;
        private System.Windows.Forms.CheckBox chkShowOptionE;
        private System.Windows.Forms.CheckBox chkShowOptionD;
        private System.Windows.Forms.CheckBox chkShowOptionC;
        private System.Windows.Forms.Label lblNewQuestion;
        private System.Windows.Forms.Label lblAnsOptions;
        private System.Windows.Forms.TextBox txtOptionF;
        private System.Windows.Forms.TextBox txtOptionE;
        private System.Windows.Forms.TextBox txtOptionD;
        private System.Windows.Forms.TextBox txtOptionC;
        private System.Windows.Forms.TextBox txtOptionB;
        private System.Windows.Forms.Button btnNewSE;
        private System.Windows.Forms.Button btnNewMCQ;
        private System.Windows.Forms.Button btnNewMRQ;
        private System.Windows.Forms.Label lblOptionF;
        private System.Windows.Forms.Label lblOptionE;
        private System.Windows.Forms.Label lblOptionD;
        private System.Windows.Forms.Label lblOptionC;
        private System.Windows.Forms.Label lblOptionB;
        private System.Windows.Forms.Label lblQuestionNo;
        private System.Windows.Forms.CheckBox chkRandOptions;
        private System.Windows.Forms.CheckBox chkRandQuestion;
        private System.Windows.Forms.TextBox txtQuestion;
        private System.Windows.Forms.Label lblQuestionTitle;
        private System.Windows.Forms.Label lblOptionA;
        private System.Windows.Forms.TextBox txtOptionA;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblQuestionType;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.NumericUpDown numMark;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
