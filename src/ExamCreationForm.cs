/*
 * Builds an exam paper in memory on a Windows Forms screen and writes it to SQL Server when the
 * form closes. Questions live in qn, a list of 200 blank QuestionNode slots added on Load, and the
 * index selected in listQuestion is also the index into qn. Choosing a list entry runs
 * saveQuestion, which copies the editor controls into the slot at curr_idx, and then loads the
 * chosen slot into the controls. The new-question buttons grow total_question and tag the next
 * slot with its type. Delete shifts later slots down one and appends a blank slot. On closing,
 * after a confirmation, one transaction creates a table for the paper, inserts the first
 * total_question slots, stores the total marks and records the paper against acc_username.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BriroRen
{
    /// <summary>
    /// One form both edits the questions and saves the whole paper; the other forms only reach it
    /// through the public examName, acc_username and isDeleted fields.
    /// </summary>
    public class ExamCreationForm : Form
    {
        /// <summary>
        /// Read once by the constructor to build conn; Encrypt=True with
        /// TrustServerCertificate=False means the server's certificate has to validate before the
        /// connection opens.
        /// </summary>
        string path = @"Server = tcp:examdb.example,1433;Initial Catalog = RegistrationDB; Persist Security Info=False;User ID = <username>; Password=<password>; 
                        MultipleActiveResultSets=False;Encrypt=True;TrustServerCertificate=False;Connection Timeout = 30;";
        /// <summary>
        /// Opened only inside ExamCreationForm_FormClosing, and closed at the end of that method or
        /// in its catch block.
        /// </summary>
        SqlConnection conn;
        /// <summary>
        /// Replaced by a new SqlCommand for every statement in FormClosing; addQuestionParameters
        /// fills whichever command cmd holds at that moment, so it must run after the insert
        /// command is created.
        /// </summary>
        SqlCommand cmd;
        /// <summary>
        /// Kept in step with listQuestion.Items.Count; qn slots 0 to total_question - 1 are the
        /// live questions and the rest are blank.
        /// </summary>
        int total_question = 0; //total_question to count the questions created
        /// <summary>
        /// -1 means no question is loaded into the editor, and saveQuestion then writes nothing.
        /// </summary>
        int curr_idx = -1; //starting point of question no is -1
        /// <summary>
        /// Paper-wide flag, set by chkRandQuestion_CheckedChanged and written unchanged into the
        /// RandomisedQuestion column of every row.
        /// </summary>
        int randQuestion; //defualt value is 0 which is not random ordering, value 1 is random order
        /// <summary>
        /// Holds only the type of the last question created; each question's own type is read from
        /// qn[index].QType.
        /// </summary>
        string qtype = ""; //initialise qtype as empty string

        /// <summary>
        /// The constructor sets this to empty, and FormClosing saves nothing while it stays empty,
        /// so it has to be assigned after construction. It also forms the table name and the
        /// Exam_Code value.
        /// </summary>
        public string examName; //initialise exam name as empty string
        /// <summary>
        /// True while btnDelete_Click runs, so selection changes caused by the delete do not make
        /// listQuestion_SelectedIndexChanged save the cleared editor over a shifted slot.
        /// </summary>
        public bool isDeleted = false;
        /// <summary>
        /// Selects the RegistrationTb row whose ExamPapersHold gets this paper's code when the
        /// paper is saved.
        /// </summary>
        public string acc_username = ""; //for saving into account database later
        /// <summary>
        /// Filled with 200 slots in ExamCreationForm_Load and kept at 200 by Delete, so question
        /// indexes must stay below 200.
        /// </summary>
        List<QuestionNode> qn = new List<QuestionNode>();
        
        /// <summary>
        /// Starts with no questions listed, the editor hidden and the paper not randomised; the 200
        /// slots are added later, in Load.
        /// </summary>
        public ExamCreationForm()
        {
            InitializeComponent();
            // With total_question at 0 this shows "1" for the first question to be created.
            lblQuestionNo.Text = Convert.ToString(total_question + 1);
            showWithoutOptions();
            lblQuestionNo.Hide();
            lblQuestionType.Hide();
            txtQuestion.Hide();
            chkRandQuestion.Checked = false;
            // The connection is only created here; it is opened when the form closes.
            conn = new SqlConnection(path);
            examName = "";
            randQuestion = 0;
        }
        
        /// <summary>
        /// Shows the option rows, answer boxes and randomise box for MCQ and MRQ. It also shrinks
        /// the question box to 966x226 so the option rows fit below it.
        /// </summary>
        void showWithOptions() //to show all the answer options and additional options again when required
        {
            lblQuestionNo.Show();
            txtQuestion.Show();

            lblAnsOptions.Show();
            lblOptionA.Show();
            lblOptionB.Show();
            lblOptionC.Show();
            lblOptionD.Show();
            lblOptionE.Show();
            lblOptionF.Show();

            txtOptionA.Show();
            txtOptionB.Show();
            txtOptionC.Show();
            txtOptionD.Show();
            txtOptionE.Show();
            txtOptionF.Show();

            chkRandOptions.Show();
            chkShowOptionC.Show();
            chkShowOptionD.Show();
            chkShowOptionE.Show();
            chkShowOptionF.Show();

            chkCorrectAnsA.Show();
            chkCorrectAnsB.Show();
            chkCorrectAnsC.Show();
            chkCorrectAnsD.Show();
            chkCorrectAnsE.Show();
            chkCorrectAnsF.Show();

            numMark.Show();

            txtQuestion.Size = new Size(966, 226);
        }

        /// <summary>
        /// Hides every option control but keeps the mark box, and makes the question box 400 high
        /// to fill the space the options leave.
        /// </summary>
        void showWithoutOptions() //for short essay question without options
        {
            lblQuestionNo.Show();
            txtQuestion.Show();

            lblAnsOptions.Hide();
            lblOptionA.Hide();
            lblOptionB.Hide();
            lblOptionC.Hide();
            lblOptionD.Hide();
            lblOptionE.Hide();
            lblOptionF.Hide();

            txtOptionA.Hide();
            txtOptionB.Hide();
            txtOptionC.Hide();
            txtOptionD.Hide();
            txtOptionE.Hide();
            txtOptionF.Hide();

            chkRandOptions.Hide();
            chkShowOptionC.Hide();
            chkShowOptionD.Hide();
            chkShowOptionE.Hide();
            chkShowOptionF.Hide();

            chkCorrectAnsA.Hide();
            chkCorrectAnsB.Hide();
            chkCorrectAnsC.Hide();
            chkCorrectAnsD.Hide();
            chkCorrectAnsE.Hide();
            chkCorrectAnsF.Hide();

            numMark.Show();

            txtQuestion.Size = new Size(966, 400);
        }

        /// <summary>
        /// Appends "Question n", grows total_question and tags slot total_question - 1 as MCQ. It
        /// then selects that entry, which raises listQuestion_SelectedIndexChanged to save the
        /// question on screen and load the new one. QType has to be set before the selection,
        /// because the load picks its layout from it. For example, with 2 questions a click adds
        /// "Question 3", tags qn[2] and selects index 2.
        /// </summary>
        private void btnNewMCQ_Click(object sender, EventArgs e)
        {
            listQuestion.Items.Add("Question " + Convert.ToString(total_question + 1));
            total_question++;
            qtype = "MCQ";
            // qn has only 200 slots, so this index must stay below 200.
            qn[total_question - 1].QType = qtype;
            listQuestion.SelectedIndex = total_question - 1;
            lblQuestionNo.Text = Convert.ToString(total_question);
            // Runs after the selection has loaded the new slot, and resets the editor controls for
            // the new question.
            clearAll();
            showWithOptions();
        }

        /// <summary>
        /// Same steps as btnNewMCQ_Click, but tags the new slot as MRQ, which lets more than one
        /// answer box be ticked.
        /// </summary>
        private void btnNewMRQ_Click(object sender, EventArgs e)
        {
            listQuestion.Items.Add("Question " + Convert.ToString(total_question + 1));
            total_question++;
            qtype = "MRQ";
            qn[total_question - 1].QType = qtype;
            listQuestion.SelectedIndex = total_question - 1;
            lblQuestionNo.Text = Convert.ToString(total_question);
            clearAll();
            showWithOptions();
        }

        /// <summary>
        /// Same steps as btnNewMCQ_Click, but tags the slot as SE and uses the layout without
        /// options.
        /// </summary>
        private void btnNewSE_Click(object sender, EventArgs e)
        {
            listQuestion.Items.Add("Question " + Convert.ToString(total_question + 1));
            total_question++;
            qtype = "SE";
            qn[total_question - 1].QType = qtype;
            listQuestion.SelectedIndex = total_question - 1;
            lblQuestionNo.Text = Convert.ToString(total_question);
            clearAll();
            showWithoutOptions();
        }

        /// <summary>
        /// Resets every editor control for the next question. Ticking the four Show boxes fires
        /// their handlers, which enable option boxes C to F again.
        /// </summary>
        void clearAll() //to clear all the languages and additional options for students to re-create for the next question, if any
        {
            txtQuestion.Text = "";
            txtOptionA.Text = "";
            txtOptionB.Text = "";
            txtOptionC.Text = "";
            txtOptionD.Text = "";
            txtOptionE.Text = "";
            txtOptionF.Text = "";
            chkRandOptions.Checked = false;
            chkShowOptionC.Checked = true;
            chkShowOptionD.Checked = true;
            chkShowOptionE.Checked = true;
            chkShowOptionF.Checked = true;
            chkCorrectAnsA.Checked = false;
            chkCorrectAnsB.Checked = false;
            chkCorrectAnsC.Checked = false;
            chkCorrectAnsD.Checked = false;
            chkCorrectAnsE.Checked = false;
            chkCorrectAnsF.Checked = false;
            // An answered MCQ disables the other answer boxes, so all six are enabled again for
            // the next question.
            chkCorrectAnsA.Enabled = true; chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
            numMark.ResetText();
        }

        /// <summary>
        /// After confirmation this removes one question. When entry i is selected, the last list
        /// entry is removed, because the labels are positional ("Question 1" to "Question n").
        /// qn[i] is removed so later questions shift down one, and a blank slot is appended so qn
        /// stays at 200. For example, with 4 questions and i = 1, the list loses "Question 4",
        /// qn[2] and qn[3] move to 1 and 2, and index 1 is selected again to show what was question
        /// 3.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Set before the confirmation, so the selection events raised during removal skip
            // saveQuestion.
            isDeleted = true;
            if (MessageBox.Show("Are you sure to delete the question?", "Delete Question", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Clearing first leaves nothing in the editor that could be written back into a
                // slot.
                clearAll();
                if (listQuestion.SelectedIndex != -1)
                {
                    int i = listQuestion.SelectedIndex;
                    listQuestion.Items.RemoveAt(total_question - 1);
                    qn.RemoveAt(i);
                    qn.Add(new QuestionNode());

                    // total_question still holds the count from before the delete here, so i <
                    // total_question - 1 means a question after i moved into slot i.
                    if (i < total_question - 1) //whenever you try to delete the question which is not the last question from the bottom
                    {
                        curr_idx = i;
                        // Clearing the selection first makes the next line raise
                        // SelectedIndexChanged even though the index stays i. The -1 event is
                        // ignored by the handler, and the second one loads the shifted question.
                        listQuestion.ClearSelected();
                        listQuestion.SelectedIndex = i;
                    }
                    else //if the question you wish to delete is the last question from the bottom, go back to the previous question
                    {
                        if (i != 0)
                        {
                            // The last question was deleted, so the one before it is shown.
                            curr_idx = i - 1;
                            listQuestion.SelectedIndex = i - 1;
                        }
                        else //if there is only one question to delete
                        {
                            // The only question was deleted; -1 stops later saves from writing to
                            // slot 0.
                            curr_idx = -1;
                            listQuestion.ClearSelected();
                        }
                    }
                }
                else //if no question is selected, delete the last question from the bottom
                {
                    // With nothing selected, the bottom question is deleted, provided the list is
                    // not empty.
                    if (listQuestion.Items.Count != 0)
                    {
                        listQuestion.Items.RemoveAt(total_question - 1);
                        qn.RemoveAt(total_question - 1);
                        qn.Add(new QuestionNode());
                        curr_idx = total_question - 1;

                        // Example: with 3 questions before the delete, index 1 (the new last
                        // question) is selected.
                        if (total_question - 2 >= 0)
                        {
                            listQuestion.SelectedIndex = total_question - 2;
                            curr_idx = total_question - 2;
                        }
                        else
                        {
                            // The list is now empty. Later saves still skip, because the range
                            // check in saveQuestion needs curr_idx below total_question, which
                            // becomes 0.
                            curr_idx = 0;
                        }
                    }
                }

                if (total_question != 0)
                {
                    //what happens when you delete the last question
                    total_question--;
                    if (total_question == 0)
                    {
                        // No questions remain, so the editor and mark box are hidden until a new
                        // question is created.
                        showWithoutOptions();
                        lblNewQuestion.Hide();
                        lblQuestionNo.Hide();
                        lblQuestionType.Hide();
                        txtQuestion.Hide();
                        numMark.Hide();
                    }
                }
                
                else if (total_question == 0) //if there is no question to begin with
                {
                    showWithoutOptions();
                    lblNewQuestion.Hide();
                    lblQuestionNo.Hide();
                    txtQuestion.Hide();
                    numMark.Hide();
                }
            }
            // Reset even when the user answers No, so later selections save normally.
            isDeleted = false;
        }

        /// <summary>
        /// Copies the editor controls into qn[curr_idx]. It is called by
        /// listQuestion_SelectedIndexChanged before it moves to another entry and by FormClosing
        /// before writing. It writes nothing when curr_idx is outside the live questions.
        /// </summary>
        void saveQuestion() //save the designed exam question and the answer options
        {
            if (curr_idx != -1)
            { qn[curr_idx].Ans = ""; } //you wish to change answer from MRQ->MCQ and vice versa
            if (curr_idx >= 0 && curr_idx < total_question) //if question not deleted
            {
                qn[curr_idx].QuestionTitle = txtQuestion.Text;
                // The mark is stored as an int taken from the NumericUpDown value.
                qn[curr_idx].Mark = Convert.ToInt32(numMark.Value);
                // Only a warning; the question is still saved with its 0 mark.
                if (numMark.Value <= 0)
                { MessageBox.Show("The mark allocated for Question " + Convert.ToString(curr_idx + 1) + " is 0."); } //warn users when 0 marks are allocated for a question

                // The branch follows the slot's stored QType, not the qtype field.
                if (qn[curr_idx].QType != "SE") //not for short essay because short essay don't have options
                {
                    qn[curr_idx].OptionA = txtOptionA.Text;
                    qn[curr_idx].OptionB = txtOptionB.Text;

                    // Each ShowOptionX follows its box, and an unticked option is stored with no
                    // text.
                    qn[curr_idx].ShowOptionC = chkShowOptionC.Checked; //show optionC
                    // Each option is stored as empty when its Show box is unticked, so the row
                    // written later has no text for a hidden option.
                    qn[curr_idx].OptionC = chkShowOptionC.Checked ? txtOptionC.Text : "";
                    qn[curr_idx].ShowOptionD = chkShowOptionD.Checked; //show optionD
                    qn[curr_idx].OptionD = chkShowOptionD.Checked ? txtOptionD.Text : "";
                    qn[curr_idx].ShowOptionE = chkShowOptionE.Checked; //show optionE
                    qn[curr_idx].OptionE = chkShowOptionE.Checked ? txtOptionE.Text : "";
                    qn[curr_idx].ShowOptionF = chkShowOptionF.Checked; //show optionF
                    qn[curr_idx].OptionF = chkShowOptionF.Checked ? txtOptionF.Text : "";

                    // Ticked letters are appended in A to F order; ticking A and C gives "AC". The
                    // string has at most six letters, which fits the varchar(6) OptionsAns column.
                    if (qn[curr_idx].QType == "MRQ") //for multiple response questions
                    {
                        qn[curr_idx].Ans = "";
                        if (chkCorrectAnsA.Checked)
                        { qn[curr_idx].Ans += "A"; } //like AB, AC etc
                        if (chkCorrectAnsB.Checked)
                        { qn[curr_idx].Ans += "B"; }
                        if (chkCorrectAnsC.Checked)
                        { qn[curr_idx].Ans += "C"; }
                        if (chkCorrectAnsD.Checked)
                        { qn[curr_idx].Ans += "D"; }
                        if (chkCorrectAnsE.Checked)
                        { qn[curr_idx].Ans += "E"; }
                        if (chkCorrectAnsF.Checked)
                        { qn[curr_idx].Ans += "F"; }
                    }

                    else //for multiple-choice questions, only one choice can be chosen
                    {
                        // The first ticked letter wins. The answer-box handlers disable and untick
                        // the other boxes for an MCQ, so at most one is normally ticked.
                        if (chkCorrectAnsA.Checked)
                        { qn[curr_idx].Ans = "A"; }
                        else if (chkCorrectAnsB.Checked)
                        { qn[curr_idx].Ans = "B"; }
                        else if (chkCorrectAnsC.Checked)
                        { qn[curr_idx].Ans = "C"; }
                        else if (chkCorrectAnsD.Checked)
                        { qn[curr_idx].Ans = "D"; }
                        else if (chkCorrectAnsE.Checked)
                        { qn[curr_idx].Ans = "E"; }
                        else if (chkCorrectAnsF.Checked)
                        { qn[curr_idx].Ans = "F"; }
                    }
                    // Only a warning; the question is saved with an empty answer.
                    if (qn[curr_idx].Ans == "") //user can't leave out the correct answer
                    {
                        MessageBox.Show("The correct answer for Question " + Convert.ToString(curr_idx + 1) + " is missing.");
                    }
                    qn[curr_idx].RandOptions = chkRandOptions.Checked;
                }
                else //for short essay
                {
                    // The title was already written above. Ans was emptied at the top of the
                    // method, so a short essay stores an empty answer.
                    qn[curr_idx].QuestionTitle = txtQuestion.Text;
                }
            }
        }

        /// <summary>
        /// Saves the question being left and then loads the selected one. The guard ignores the -1
        /// raised by ClearSelected.
        /// </summary>
        private void listQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((listQuestion.SelectedIndex != -1) && (listQuestion.SelectedIndex < listQuestion.Items.Count))
            {
                if (!isDeleted) //if nothing was deleted from the question listbox
                {
                    saveQuestion(); //save before displaying
                }

                // curr_idx moves only after the save, so the save goes to the question being left
                // and not the one being opened.
                curr_idx = listQuestion.SelectedIndex;
                // Clearing first means the MRQ branch below only needs to tick boxes, never untick
                // them.
                clearAll(); //clear all the languages in the language boxes first

                if (listQuestion.SelectedIndex >= 0) //if there is any question
                {
                    lblQuestionNo.Text = Convert.ToString(listQuestion.SelectedIndex + 1); //change the question number
                    // The stored mark has to lie within numMark's Minimum and Maximum, or this
                    // assignment throws.
                    numMark.Value = qn[curr_idx].Mark; //show the number of allocated marks

                    // A slot with no QType matches neither branch, so the editor stays cleared.
                    if (qn[listQuestion.SelectedIndex].QType == "MCQ" || qn[listQuestion.SelectedIndex].QType == "MRQ") //if the question is MCQ or MRQ
                    {
                        showWithOptions(); //show all the answer options together with the question panel
                        lblQuestionType.Show(); //show the question type
                        lblQuestionType.Text = "(" + qn[listQuestion.SelectedIndex].QType + ")";
                        txtQuestion.Text = qn[listQuestion.SelectedIndex].QuestionTitle; //show the question title
                        txtOptionA.Text = qn[listQuestion.SelectedIndex].OptionA; //show optionA
                        txtOptionB.Text = qn[listQuestion.SelectedIndex].OptionB; //show optionB
                        txtOptionC.Text = qn[listQuestion.SelectedIndex].OptionC; //show optionC
                        txtOptionD.Text = qn[listQuestion.SelectedIndex].OptionD; //show optionD
                        txtOptionE.Text = qn[listQuestion.SelectedIndex].OptionE; //show optionE
                        txtOptionF.Text = qn[listQuestion.SelectedIndex].OptionF; //show optionF
                        // Setting these fires the Show handlers. An unticked option's stored text
                        // is already empty, so the handler clearing that box loses nothing.
                        chkShowOptionC.Checked = qn[listQuestion.SelectedIndex].ShowOptionC;
                        chkShowOptionD.Checked = qn[listQuestion.SelectedIndex].ShowOptionD;
                        chkShowOptionE.Checked = qn[listQuestion.SelectedIndex].ShowOptionE;
                        chkShowOptionF.Checked = qn[listQuestion.SelectedIndex].ShowOptionF;

                        chkRandOptions.Checked = qn[listQuestion.SelectedIndex].RandOptions;

                        if (qn[listQuestion.SelectedIndex].QType == "MCQ") //for MCQ, display the correct answer chosen
                        {
                            // Ticking one box fires its handler, which disables the other five for
                            // an MCQ. An empty Ans matches no case, so every box stays unticked.
                            switch (qn[listQuestion.SelectedIndex].Ans)
                            {
                                case "A":
                                    chkCorrectAnsA.Checked = true; chkCorrectAnsB.Checked = false; chkCorrectAnsC.Checked = false; chkCorrectAnsD.Checked = false; chkCorrectAnsE.Checked = false; chkCorrectAnsF.Checked = false; break;
                                case "B":
                                    chkCorrectAnsA.Checked = false; chkCorrectAnsB.Checked = true; chkCorrectAnsC.Checked = false; chkCorrectAnsD.Checked = false; chkCorrectAnsE.Checked = false; chkCorrectAnsF.Checked = false; break;
                                case "C":
                                    chkCorrectAnsA.Checked = false; chkCorrectAnsB.Checked = false; chkCorrectAnsC.Checked = true; chkCorrectAnsD.Checked = false; chkCorrectAnsE.Checked = false; chkCorrectAnsF.Checked = false; break;
                                case "D":
                                    chkCorrectAnsA.Checked = false; chkCorrectAnsB.Checked = false; chkCorrectAnsC.Checked = false; chkCorrectAnsD.Checked = true; chkCorrectAnsE.Checked = false; chkCorrectAnsF.Checked = false; break;
                                case "E":
                                    chkCorrectAnsA.Checked = false; chkCorrectAnsB.Checked = false; chkCorrectAnsC.Checked = false; chkCorrectAnsD.Checked = false; chkCorrectAnsE.Checked = true; chkCorrectAnsF.Checked = false; break;
                                case "F":
                                    chkCorrectAnsA.Checked = false; chkCorrectAnsB.Checked = false; chkCorrectAnsC.Checked = false; chkCorrectAnsD.Checked = false; chkCorrectAnsE.Checked = false; chkCorrectAnsF.Checked = true; break;
                            }
                        }
                        else //for MRQ, display the correct answers chosen
                        {
                            // Each letter found in the stored answer ticks its box; "BD" ticks B
                            // and D.
                            if (qn[listQuestion.SelectedIndex].Ans.Contains("A"))
                            { chkCorrectAnsA.Checked = true; }

                            if (qn[listQuestion.SelectedIndex].Ans.Contains("B"))
                            { chkCorrectAnsB.Checked = true; }

                            if (qn[listQuestion.SelectedIndex].Ans.Contains("C"))
                            { chkCorrectAnsC.Checked = true; }

                            if (qn[listQuestion.SelectedIndex].Ans.Contains("D"))
                            { chkCorrectAnsD.Checked = true; }

                            if (qn[listQuestion.SelectedIndex].Ans.Contains("E"))
                            { chkCorrectAnsE.Checked = true; }

                            if (qn[listQuestion.SelectedIndex].Ans.Contains("F"))
                            { chkCorrectAnsF.Checked = true; }
                        }
                    }
                    else if (qn[listQuestion.SelectedIndex].QType == "SE")
                    {
                        showWithoutOptions(); //for short essay, show the question panel
                        lblQuestionType.Show();
                        lblQuestionType.Text = "(Short Essay)";
                        txtQuestion.Text = qn[listQuestion.SelectedIndex].QuestionTitle; //show the question title
                    }
                }
                else //no question to display
                {
                    clearAll();
                    showWithoutOptions();
                    lblQuestionNo.Hide();
                    lblQuestionTitle.Hide();
                    txtQuestion.Hide();
                }
            }
        }

        /// <summary>
        /// Adds the 200 blank slots that every index into qn relies on; that caps the paper at 200
        /// questions. The mark box stays hidden until a question is shown.
        /// </summary>
        private void ExamCreationForm_Load(object sender, EventArgs e)
        {
            //initialise all to nothing
            for(int i = 0; i < 200; i++)
            {
                qn.Add(new QuestionNode());
            }
            numMark.Hide();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, and the save happens there.
            Close(); //when students press finish to exit the exam creation page
        }

        /// <summary>
        /// Maps the tick to the 0 or 1 stored in each row's RandomisedQuestion column.
        /// </summary>
        private void chkRandQuestion_CheckedChanged(object sender, EventArgs e)
        {
            if(chkRandQuestion.Checked == true) //if yes to randomise question order then randQuestion = 1
            { randQuestion = 1; }
            else
            { randQuestion = 0; }
        }

        /// <summary>
        /// Unticking clears and disables option C's text and its answer box, so a hidden option
        /// cannot be stored as correct. Ticking enables both again but does not restore the text.
        /// </summary>
        private void chkShowOptionC_CheckedChanged(object sender, EventArgs e)
        {
            if(chkShowOptionC.Checked == false)
            {
                txtOptionC.Enabled = false;
                chkCorrectAnsC.Enabled = false; //if student no wish to design option C, disable options C text box and correct answer C option
                txtOptionC.Text = ""; //clear text box
                chkCorrectAnsC.Checked = false; //uncheck correct answer C option
            }
            else
            {
                txtOptionC.Enabled = true;
                chkCorrectAnsC.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as chkShowOptionC_CheckedChanged, for option D.
        /// </summary>
        private void chkShowOptionD_CheckedChanged(object sender, EventArgs e)
        {
            if(chkShowOptionD.Checked == false)
            {
                txtOptionD.Enabled = false;
                chkCorrectAnsD.Enabled = false;
                txtOptionD.Text = "";
                chkCorrectAnsD.Checked = false;
            }
            else
            {
                txtOptionD.Enabled = true;
                chkCorrectAnsD.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as chkShowOptionC_CheckedChanged, for option E.
        /// </summary>
        private void chkShowOptionE_CheckedChanged(object sender, EventArgs e)
        {
            if(chkShowOptionE.Checked == false)
            {
                txtOptionE.Enabled = false;
                chkCorrectAnsE.Enabled = false;
                txtOptionE.Text = "";
                chkCorrectAnsE.Checked = false;
            }
            else
            {
                txtOptionE.Enabled = true;
                chkCorrectAnsE.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as chkShowOptionC_CheckedChanged, for option F.
        /// </summary>
        private void chkShowOptionF_CheckedChanged(object sender, EventArgs e)
        {
            if(chkShowOptionF.Checked == false)
            {
                txtOptionF.Enabled = false;
                chkCorrectAnsF.Enabled = false;
                txtOptionF.Text = "";
                chkCorrectAnsF.Checked = false;
            }
            else
            {
                txtOptionF.Enabled = true;
                chkCorrectAnsF.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps an MCQ to a single answer: ticking A disables and unticks B to F, and unticking A
        /// enables them again. For an MRQ every box is enabled. With no list selection nothing
        /// happens, because the question type is read from the selected slot.
        /// </summary>
        private void chkCorrectAnsA_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ") //since MCQ users can only choose one option, disable other options
                {
                    if (chkCorrectAnsA.Checked)
                    {
                        chkCorrectAnsB.Enabled = false; chkCorrectAnsC.Enabled = false; chkCorrectAnsD.Enabled = false; chkCorrectAnsE.Enabled = false; chkCorrectAnsF.Enabled = false;
                        chkCorrectAnsB.Checked = false; chkCorrectAnsC.Checked = false; chkCorrectAnsD.Checked = false; chkCorrectAnsE.Checked = false; chkCorrectAnsF.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ") //allow users to choose multiple options
                {
                    chkCorrectAnsA.Enabled = true; chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as chkCorrectAnsA_CheckedChanged, for box B.
        /// </summary>
        private void chkCorrectAnsB_CheckedChanged(object sender, EventArgs e)
        {
            if(listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsB.Checked)
                    {
                        chkCorrectAnsA.Enabled = false; chkCorrectAnsC.Enabled = false; chkCorrectAnsD.Enabled = false; chkCorrectAnsE.Enabled = false; chkCorrectAnsF.Enabled = false;
                        chkCorrectAnsA.Checked = false; chkCorrectAnsC.Checked = false; chkCorrectAnsD.Checked = false; chkCorrectAnsE.Checked = false; chkCorrectAnsF.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsA.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true; chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as chkCorrectAnsA_CheckedChanged, for box C.
        /// </summary>
        private void chkCorrectAnsC_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsC.Checked)
                    {
                        chkCorrectAnsB.Enabled = false; chkCorrectAnsA.Enabled = false; chkCorrectAnsD.Enabled = false; chkCorrectAnsE.Enabled = false; chkCorrectAnsF.Enabled = false;
                        chkCorrectAnsB.Checked = false; chkCorrectAnsA.Checked = false; chkCorrectAnsD.Checked = false; chkCorrectAnsE.Checked = false; chkCorrectAnsF.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsB.Enabled = true; chkCorrectAnsA.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true; chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as chkCorrectAnsA_CheckedChanged, for box D.
        /// </summary>
        private void chkCorrectAnsD_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsD.Checked)
                    {
                        chkCorrectAnsB.Enabled = false; chkCorrectAnsC.Enabled = false; chkCorrectAnsA.Enabled = false; chkCorrectAnsE.Enabled = false; chkCorrectAnsF.Enabled = false;
                        chkCorrectAnsB.Checked = false; chkCorrectAnsC.Checked = false; chkCorrectAnsA.Checked = false; chkCorrectAnsE.Checked = false; chkCorrectAnsF.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsA.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true; chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as chkCorrectAnsA_CheckedChanged, for box E.
        /// </summary>
        private void chkCorrectAnsE_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsE.Checked)
                    {
                        chkCorrectAnsB.Enabled = false; chkCorrectAnsC.Enabled = false; chkCorrectAnsD.Enabled = false; chkCorrectAnsA.Enabled = false; chkCorrectAnsF.Enabled = false;
                        chkCorrectAnsB.Checked = false; chkCorrectAnsC.Checked = false; chkCorrectAnsD.Checked = false; chkCorrectAnsA.Checked = false; chkCorrectAnsF.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsA.Enabled = true; chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true; chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as chkCorrectAnsA_CheckedChanged, for box F.
        /// </summary>
        private void chkCorrectAnsF_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsF.Checked)
                    {
                        chkCorrectAnsB.Enabled = false; chkCorrectAnsC.Enabled = false; chkCorrectAnsD.Enabled = false; chkCorrectAnsE.Enabled = false; chkCorrectAnsA.Enabled = false;
                        chkCorrectAnsB.Checked = false; chkCorrectAnsC.Checked = false; chkCorrectAnsD.Checked = false; chkCorrectAnsE.Checked = false; chkCorrectAnsA.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsA.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true; chkCorrectAnsB.Enabled = true; chkCorrectAnsC.Enabled = true; chkCorrectAnsD.Enabled = true; chkCorrectAnsE.Enabled = true; chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Binds slot i to the insert held in cmd. Strings a slot never set are sent as empty text
        /// instead of null.
        /// </summary>
        void addQuestionParameters(int i, int randOptions) //fill in the values of question i for the insert command
        {
            // QuestionNo is the zero-based slot index, so the first question is stored as 0.
            cmd.Parameters.AddWithValue("@QuestionNo", i);
            cmd.Parameters.AddWithValue("@QuestionType", qn[i].QType ?? "");
            cmd.Parameters.AddWithValue("@QuestionTitle", qn[i].QuestionTitle ?? "");
            cmd.Parameters.AddWithValue("@OptionA", qn[i].OptionA ?? "");
            cmd.Parameters.AddWithValue("@OptionB", qn[i].OptionB ?? "");
            cmd.Parameters.AddWithValue("@OptionC", qn[i].OptionC ?? "");
            cmd.Parameters.AddWithValue("@OptionD", qn[i].OptionD ?? "");
            cmd.Parameters.AddWithValue("@OptionE", qn[i].OptionE ?? "");
            cmd.Parameters.AddWithValue("@OptionF", qn[i].OptionF ?? "");
            // The same paper-wide flag goes on every row.
            cmd.Parameters.AddWithValue("@RandomisedQuestion", randQuestion);
            cmd.Parameters.AddWithValue("@RandomisedOptions", randOptions);
            cmd.Parameters.AddWithValue("@OptionsAns", qn[i].Ans ?? "");
            cmd.Parameters.AddWithValue("@Mark", qn[i].Mark);
        }

        /// <summary>
        /// Commits the paper when the form closes, through the Finish button or any other close.
        /// saveQuestion runs first so edits to the question on screen reach qn before anything is
        /// written. The connection is opened only when there is an exam name to save under.
        /// </summary>
        private void ExamCreationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveQuestion(); //save the last question of the exam paper

            // With no exam name the form closes and nothing is written.
            if (examName != "")
            {
                // Opened before the confirmation, and closed at the end whichever answer is given.
                conn.Open();
                int TotalMarks = 0;
                //to check whether the students really wish to exit the exam creation page
                if (MessageBox.Show("Are you sure to finish and exit the current page?", "Exit Page", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The name is examName with each "]" doubled, plus "Tb", inside brackets;
                    // "Math]1" gives "[Math]]1Tb]".
                    string tableName = "[" + (examName ?? "").Replace("]", "]]") + "Tb]"; //the exam table name, quoted as an identifier
                    string examCode = examName ?? "";
                    string username = acc_username ?? "";

                    // The table, its rows, the total and the hold are written in one transaction,
                    // so a save that fails partway leaves none of them behind.
                    SqlTransaction transaction = conn.BeginTransaction();
                    try
                    {
                        // SQL Server rejects creating a table that already exists. Saving the same
                        // examName twice therefore fails here, and the catch rolls everything
                        // back.
                        cmd = new SqlCommand("Create Table " + tableName + " (QuestionNo int, QuestionType varchar(3), QuestionTitle varchar(max), OptionA varchar(max), OptionB varchar(max), OptionC varchar(max), OptionD varchar(max), OptionE varchar(max), OptionF varchar(max), RandomisedQuestion int, RandomisedOptions int, OptionsAns varchar(6), Mark int)", conn);
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();

                        int randOptions = 0;
                        //insert all the questions, answer options and the answer to the database for the students who will take the exam later
                        for (int i = 0; i < total_question; i++)
                        {
                            // Both branches run the same insert and differ only in passing 1 or 0
                            // for RandomisedOptions.
                            if (qn[i].RandOptions == true)//randomise answer options
                            {
                                randOptions = 1;
                                cmd = new SqlCommand("Insert into " + tableName + "(QuestionNo, QuestionType, QuestionTitle, OptionA, OptionB, OptionC, OptionD, OptionE, OptionF, RandomisedQuestion, RandomisedOptions, OptionsAns, Mark) Values(@QuestionNo, @QuestionType, @QuestionTitle, @OptionA, @OptionB, @OptionC, @OptionD, @OptionE, @OptionF, @RandomisedQuestion, @RandomisedOptions, @OptionsAns, @Mark)", conn);
                                cmd.Transaction = transaction;
                                addQuestionParameters(i, randOptions);
                                cmd.ExecuteNonQuery();
                                TotalMarks += qn[i].Mark;
                            }
                            else //don't randomise answer options
                            {
                                randOptions = 0;
                                cmd = new SqlCommand("Insert into " + tableName + "(QuestionNo, QuestionType, QuestionTitle, OptionA, OptionB, OptionC, OptionD, OptionE, OptionF, RandomisedQuestion, RandomisedOptions, OptionsAns, Mark) Values(@QuestionNo, @QuestionType, @QuestionTitle, @OptionA, @OptionB, @OptionC, @OptionD, @OptionE, @OptionF, @RandomisedQuestion, @RandomisedOptions, @OptionsAns, @Mark)", conn);
                                cmd.Transaction = transaction;
                                addQuestionParameters(i, randOptions);
                                cmd.ExecuteNonQuery();
                                TotalMarks += qn[i].Mark;
                            }
                        }
                        // TotalMarks is an int formatted into the SQL text, while the exam code is
                        // passed as a parameter. If no row matches the code, the update changes
                        // nothing and raises no error.
                        cmd = new SqlCommand("Update CreatedExamPaperDetailsTb Set TotalMarks = " + Convert.ToString(TotalMarks) + " Where Exam_Code = @ExamCode", conn);
                        cmd.Transaction = transaction;
                        cmd.Parameters.AddWithValue("@ExamCode", examCode);
                        cmd.ExecuteNonQuery(); //update total marks
                        cmd = new SqlCommand("Select ExamPapersHold from RegistrationTb Where User_Username = @Username", conn);
                        cmd.Transaction = transaction;
                        cmd.Parameters.AddWithValue("@Username", username);
                        SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        // dt.Rows[0] needs a RegistrationTb row for this username; without one the
                        // indexing throws and the catch rolls back.
                        adpt.Fill(dt); //to update the exam paper no which the students can open back later

                        // Convert.ToString turns a database NULL into "", so both NULL and empty
                        // take this branch.
                        if (Convert.ToString(dt.Rows[0][0]) == "") //on-going exam paper hold is empty
                        {
                            cmd = new SqlCommand("Update RegistrationTb Set ExamPapersHold = @ExamCode Where User_Username = @Username", conn);
                            cmd.Transaction = transaction;
                            cmd.Parameters.AddWithValue("@ExamCode", examCode);
                            cmd.Parameters.AddWithValue("@Username", username);
                            cmd.ExecuteNonQuery();
                        }
                        else //append this exam paper number for other exam papers user already accessed before
                        {
                            // Appends with a comma, so "P1" becomes "P1,P2".
                            cmd = new SqlCommand("Update RegistrationTb Set ExamPapersHold = ExamPapersHold + ',' + @ExamCode Where User_Username = @Username ", conn);
                            cmd.Transaction = transaction;
                            cmd.Parameters.AddWithValue("@ExamCode", examCode);
                            cmd.Parameters.AddWithValue("@Username", username);
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    catch
                    {
                        // Undoes the table, rows and updates, closes the connection and rethrows,
                        // so the success message is not shown.
                        transaction.Rollback();
                        conn.Close();
                        throw;
                    }

                    //inform students that they can open back the saved questions later
                    MessageBox.Show("All the questions have been saved. You can find them again in Edit Existing Paper.");
                }
                else //don't wish to get out from the exam creation page
                {
                    // Keeps the form open; the connection is still closed below.
                    e.Cancel = true;
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Disposes the designer components container, which owns toolTip1, before the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        private CheckBox chkShowOptionF;
        private CheckBox chkShowOptionE;
        private CheckBox chkShowOptionD;
        private CheckBox chkShowOptionC;
        private Label lblNewQuestion;
        private Label lblAnsOptions;
        private TextBox txtOptionF;
        private TextBox txtOptionE;
        private TextBox txtOptionD;
        private TextBox txtOptionC;
        private TextBox txtOptionB;
        private Button btnNewSE;
        private Button btnNewMCQ;
        private Button btnNewMRQ;
        private Label lblOptionF;
        private Label lblOptionE;
        private Label lblOptionD;
        private Label lblOptionC;
        private Label lblOptionB;
        private Label lblQuestionNo;
        private CheckBox chkRandOptions;
        private CheckBox chkRandQuestion;
        private TextBox txtQuestion;
        private Label lblQuestionTitle;
        private Label lblOptionA;
        private TextBox txtOptionA;
        private Button btnDelete;
        private ListBox listQuestion;
        private Button btnFinish;
        private CheckBox chkCorrectAnsA;
        private CheckBox chkCorrectAnsB;
        private CheckBox chkCorrectAnsC;
        private CheckBox chkCorrectAnsD;
        private CheckBox chkCorrectAnsE;
        private CheckBox chkCorrectAnsF;
        private Label lblQuestionType;
        private NumericUpDown numMark;
        private Label lblMark;
        private ToolTip toolTip1;

        /// <summary>
        /// Creates and lays out every control, attaches the event handlers and wires Load and
        /// FormClosing. The Show boxes start ticked here, matching the state clearAll restores.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamCreationForm));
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
            this.listQuestion = new System.Windows.Forms.ListBox();
            this.btnFinish = new System.Windows.Forms.Button();
            this.chkCorrectAnsA = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsB = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsC = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsD = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsE = new System.Windows.Forms.CheckBox();
            this.chkCorrectAnsF = new System.Windows.Forms.CheckBox();
            this.lblQuestionType = new System.Windows.Forms.Label();
            this.numMark = new System.Windows.Forms.NumericUpDown();
            this.lblMark = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numMark)).BeginInit();
            this.SuspendLayout();
            // 
            // chkShowOptionF
            // 
            this.chkShowOptionF.AccessibleDescription = "Tick if you wish to show this option";
            this.chkShowOptionF.AutoSize = true;
            this.chkShowOptionF.Checked = true;
            this.chkShowOptionF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptionF.ForeColor = System.Drawing.Color.White;
            this.chkShowOptionF.Location = new System.Drawing.Point(1810, 714);
            this.chkShowOptionF.Name = "chkShowOptionF";
            this.chkShowOptionF.Size = new System.Drawing.Size(64, 21);
            this.chkShowOptionF.TabIndex = 77;
            this.chkShowOptionF.Text = "Show";
            this.toolTip1.SetToolTip(this.chkShowOptionF, "Tick if you wish to show this option");
            this.chkShowOptionF.UseVisualStyleBackColor = true;
            this.chkShowOptionF.CheckedChanged += new System.EventHandler(this.chkShowOptionF_CheckedChanged);
            // 
            // chkShowOptionE
            // 
            this.chkShowOptionE.AccessibleDescription = "Tick if you wish to show this option";
            this.chkShowOptionE.AutoSize = true;
            this.chkShowOptionE.Checked = true;
            this.chkShowOptionE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptionE.ForeColor = System.Drawing.Color.White;
            this.chkShowOptionE.Location = new System.Drawing.Point(1810, 665);
            this.chkShowOptionE.Name = "chkShowOptionE";
            this.chkShowOptionE.Size = new System.Drawing.Size(64, 21);
            this.chkShowOptionE.TabIndex = 76;
            this.chkShowOptionE.Text = "Show";
            this.toolTip1.SetToolTip(this.chkShowOptionE, "Tick if you wish to show this option");
            this.chkShowOptionE.UseVisualStyleBackColor = true;
            this.chkShowOptionE.CheckedChanged += new System.EventHandler(this.chkShowOptionE_CheckedChanged);
            // 
            // chkShowOptionD
            // 
            this.chkShowOptionD.AccessibleDescription = "Tick if you wish to show this option";
            this.chkShowOptionD.AutoSize = true;
            this.chkShowOptionD.Checked = true;
            this.chkShowOptionD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptionD.ForeColor = System.Drawing.Color.White;
            this.chkShowOptionD.Location = new System.Drawing.Point(1810, 616);
            this.chkShowOptionD.Name = "chkShowOptionD";
            this.chkShowOptionD.Size = new System.Drawing.Size(64, 21);
            this.chkShowOptionD.TabIndex = 75;
            this.chkShowOptionD.Text = "Show";
            this.toolTip1.SetToolTip(this.chkShowOptionD, "Tick if you wish to show this option");
            this.chkShowOptionD.UseVisualStyleBackColor = true;
            this.chkShowOptionD.CheckedChanged += new System.EventHandler(this.chkShowOptionD_CheckedChanged);
            // 
            // chkShowOptionC
            // 
            this.chkShowOptionC.AccessibleDescription = "Tick if you wish to show this option";
            this.chkShowOptionC.AutoSize = true;
            this.chkShowOptionC.Checked = true;
            this.chkShowOptionC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptionC.ForeColor = System.Drawing.Color.White;
            this.chkShowOptionC.Location = new System.Drawing.Point(1810, 567);
            this.chkShowOptionC.Name = "chkShowOptionC";
            this.chkShowOptionC.Size = new System.Drawing.Size(64, 21);
            this.chkShowOptionC.TabIndex = 74;
            this.chkShowOptionC.Text = "Show";
            this.toolTip1.SetToolTip(this.chkShowOptionC, "Tick if you wish to show this option");
            this.chkShowOptionC.UseVisualStyleBackColor = true;
            this.chkShowOptionC.CheckedChanged += new System.EventHandler(this.chkShowOptionC_CheckedChanged);
            // 
            // lblNewQuestion
            // 
            this.lblNewQuestion.AutoSize = true;
            this.lblNewQuestion.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewQuestion.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblNewQuestion.Location = new System.Drawing.Point(723, 835);
            this.lblNewQuestion.Name = "lblNewQuestion";
            this.lblNewQuestion.Size = new System.Drawing.Size(212, 37);
            this.lblNewQuestion.TabIndex = 73;
            this.lblNewQuestion.Text = "New Question:";
            // 
            // lblAnsOptions
            // 
            this.lblAnsOptions.AutoSize = true;
            this.lblAnsOptions.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnsOptions.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblAnsOptions.Location = new System.Drawing.Point(537, 404);
            this.lblAnsOptions.Name = "lblAnsOptions";
            this.lblAnsOptions.Size = new System.Drawing.Size(226, 37);
            this.lblAnsOptions.TabIndex = 72;
            this.lblAnsOptions.Text = "Answer Options";
            // 
            // txtOptionF
            // 
            this.txtOptionF.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionF.Location = new System.Drawing.Point(715, 702);
            this.txtOptionF.Name = "txtOptionF";
            this.txtOptionF.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionF.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtOptionF, "Type your option description here");
            // 
            // txtOptionE
            // 
            this.txtOptionE.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionE.Location = new System.Drawing.Point(715, 653);
            this.txtOptionE.Name = "txtOptionE";
            this.txtOptionE.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionE.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtOptionE, "Type your option description here");
            // 
            // txtOptionD
            // 
            this.txtOptionD.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionD.Location = new System.Drawing.Point(715, 604);
            this.txtOptionD.Name = "txtOptionD";
            this.txtOptionD.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionD.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtOptionD, "Type your option description here");
            // 
            // txtOptionC
            // 
            this.txtOptionC.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionC.Location = new System.Drawing.Point(715, 557);
            this.txtOptionC.Name = "txtOptionC";
            this.txtOptionC.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionC.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtOptionC, "Type your option description here");
            // 
            // txtOptionB
            // 
            this.txtOptionB.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionB.Location = new System.Drawing.Point(715, 506);
            this.txtOptionB.Name = "txtOptionB";
            this.txtOptionB.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionB.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtOptionB, "Type your option description here");
            // 
            // btnNewSE
            // 
            this.btnNewSE.AccessibleDescription = "Create a new Short Essay question";
            this.btnNewSE.BackColor = System.Drawing.Color.Lime;
            this.btnNewSE.FlatAppearance.BorderSize = 0;
            this.btnNewSE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewSE.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewSE.Location = new System.Drawing.Point(1290, 805);
            this.btnNewSE.Name = "btnNewSE";
            this.btnNewSE.Size = new System.Drawing.Size(130, 112);
            this.btnNewSE.TabIndex = 66;
            this.btnNewSE.Text = "Short Essay";
            this.toolTip1.SetToolTip(this.btnNewSE, "Create a new short essay question");
            this.btnNewSE.UseVisualStyleBackColor = false;
            this.btnNewSE.Click += new System.EventHandler(this.btnNewSE_Click);
            // 
            // btnNewMCQ
            // 
            this.btnNewMCQ.AccessibleDescription = "Create a new MCQ";
            this.btnNewMCQ.BackColor = System.Drawing.Color.Lime;
            this.btnNewMCQ.FlatAppearance.BorderSize = 0;
            this.btnNewMCQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewMCQ.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewMCQ.Location = new System.Drawing.Point(967, 805);
            this.btnNewMCQ.Name = "btnNewMCQ";
            this.btnNewMCQ.Size = new System.Drawing.Size(130, 112);
            this.btnNewMCQ.TabIndex = 65;
            this.btnNewMCQ.Text = "MCQ";
            this.toolTip1.SetToolTip(this.btnNewMCQ, "Create a new MCQ");
            this.btnNewMCQ.UseVisualStyleBackColor = false;
            this.btnNewMCQ.Click += new System.EventHandler(this.btnNewMCQ_Click);
            // 
            // btnNewMRQ
            // 
            this.btnNewMRQ.AccessibleDescription = "Create a new MRQ";
            this.btnNewMRQ.BackColor = System.Drawing.Color.Lime;
            this.btnNewMRQ.FlatAppearance.BorderSize = 0;
            this.btnNewMRQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewMRQ.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewMRQ.Location = new System.Drawing.Point(1132, 805);
            this.btnNewMRQ.Name = "btnNewMRQ";
            this.btnNewMRQ.Size = new System.Drawing.Size(130, 112);
            this.btnNewMRQ.TabIndex = 64;
            this.btnNewMRQ.Text = "MRQ";
            this.toolTip1.SetToolTip(this.btnNewMRQ, "Create a new MRQ");
            this.btnNewMRQ.UseVisualStyleBackColor = false;
            this.btnNewMRQ.Click += new System.EventHandler(this.btnNewMRQ_Click);
            // 
            // lblOptionF
            // 
            this.lblOptionF.AutoSize = true;
            this.lblOptionF.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionF.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionF.Location = new System.Drawing.Point(653, 699);
            this.lblOptionF.Name = "lblOptionF";
            this.lblOptionF.Size = new System.Drawing.Size(35, 37);
            this.lblOptionF.TabIndex = 63;
            this.lblOptionF.Text = "F";
            // 
            // lblOptionE
            // 
            this.lblOptionE.AutoSize = true;
            this.lblOptionE.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionE.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionE.Location = new System.Drawing.Point(653, 650);
            this.lblOptionE.Name = "lblOptionE";
            this.lblOptionE.Size = new System.Drawing.Size(37, 37);
            this.lblOptionE.TabIndex = 62;
            this.lblOptionE.Text = "E";
            // 
            // lblOptionD
            // 
            this.lblOptionD.AutoSize = true;
            this.lblOptionD.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionD.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionD.Location = new System.Drawing.Point(653, 601);
            this.lblOptionD.Name = "lblOptionD";
            this.lblOptionD.Size = new System.Drawing.Size(41, 37);
            this.lblOptionD.TabIndex = 61;
            this.lblOptionD.Text = "D";
            // 
            // lblOptionC
            // 
            this.lblOptionC.AutoSize = true;
            this.lblOptionC.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionC.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionC.Location = new System.Drawing.Point(653, 552);
            this.lblOptionC.Name = "lblOptionC";
            this.lblOptionC.Size = new System.Drawing.Size(39, 37);
            this.lblOptionC.TabIndex = 60;
            this.lblOptionC.Text = "C";
            // 
            // lblOptionB
            // 
            this.lblOptionB.AutoSize = true;
            this.lblOptionB.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionB.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionB.Location = new System.Drawing.Point(653, 503);
            this.lblOptionB.Name = "lblOptionB";
            this.lblOptionB.Size = new System.Drawing.Size(39, 37);
            this.lblOptionB.TabIndex = 59;
            this.lblOptionB.Text = "B";
            // 
            // lblQuestionNo
            // 
            this.lblQuestionNo.AutoSize = true;
            this.lblQuestionNo.Font = new System.Drawing.Font("Times New Roman", 19.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestionNo.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblQuestionNo.Location = new System.Drawing.Point(681, 46);
            this.lblQuestionNo.Name = "lblQuestionNo";
            this.lblQuestionNo.Size = new System.Drawing.Size(34, 37);
            this.lblQuestionNo.TabIndex = 58;
            this.lblQuestionNo.Text = "1";
            // 
            // chkRandOptions
            // 
            this.chkRandOptions.AccessibleDescription = "Tick to randomise all the options for the current question";
            this.chkRandOptions.AutoSize = true;
            this.chkRandOptions.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRandOptions.ForeColor = System.Drawing.Color.White;
            this.chkRandOptions.Location = new System.Drawing.Point(1707, 771);
            this.chkRandOptions.Name = "chkRandOptions";
            this.chkRandOptions.Size = new System.Drawing.Size(216, 26);
            this.chkRandOptions.TabIndex = 57;
            this.chkRandOptions.Text = "Randomise All Answer";
            this.toolTip1.SetToolTip(this.chkRandOptions, "Tick to randomise all the options for the current question");
            this.chkRandOptions.UseVisualStyleBackColor = true;
            // 
            // chkRandQuestion
            // 
            this.chkRandQuestion.AccessibleDescription = "Tick if you wish to randomise all the questions during the exam";
            this.chkRandQuestion.AutoSize = true;
            this.chkRandQuestion.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRandQuestion.ForeColor = System.Drawing.Color.White;
            this.chkRandQuestion.Location = new System.Drawing.Point(109, 29);
            this.chkRandQuestion.Name = "chkRandQuestion";
            this.chkRandQuestion.Size = new System.Drawing.Size(233, 26);
            this.chkRandQuestion.TabIndex = 56;
            this.chkRandQuestion.Text = "Randomise All Questions";
            this.chkRandQuestion.UseVisualStyleBackColor = true;
            this.chkRandQuestion.CheckedChanged += new System.EventHandler(this.chkRandQuestion_CheckedChanged);
            // 
            // txtQuestion
            // 
            this.txtQuestion.AccessibleDescription = "Type your exam question here";
            this.txtQuestion.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuestion.Location = new System.Drawing.Point(551, 99);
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
            this.lblQuestionTitle.Location = new System.Drawing.Point(537, 46);
            this.lblQuestionTitle.Name = "lblQuestionTitle";
            this.lblQuestionTitle.Size = new System.Drawing.Size(134, 37);
            this.lblQuestionTitle.TabIndex = 54;
            this.lblQuestionTitle.Text = "Question";
            // 
            // lblOptionA
            // 
            this.lblOptionA.AutoSize = true;
            this.lblOptionA.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionA.ForeColor = System.Drawing.Color.SeaShell;
            this.lblOptionA.Location = new System.Drawing.Point(653, 454);
            this.lblOptionA.Name = "lblOptionA";
            this.lblOptionA.Size = new System.Drawing.Size(40, 37);
            this.lblOptionA.TabIndex = 53;
            this.lblOptionA.Text = "A";
            // 
            // txtOptionA
            // 
            this.txtOptionA.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionA.Location = new System.Drawing.Point(715, 457);
            this.txtOptionA.Name = "txtOptionA";
            this.txtOptionA.Size = new System.Drawing.Size(1075, 36);
            this.txtOptionA.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtOptionA, "Type your option description here");
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = "Delete the current question";
            this.btnDelete.BackColor = System.Drawing.Color.Red;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(1660, 855);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 52);
            this.btnDelete.TabIndex = 51;
            this.btnDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete the current question");
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // listQuestion
            // 
            this.listQuestion.AccessibleDescription = "List of questions for navigation";
            this.listQuestion.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listQuestion.FormattingEnabled = true;
            this.listQuestion.ItemHeight = 31;
            this.listQuestion.Location = new System.Drawing.Point(79, 71);
            this.listQuestion.Name = "listQuestion";
            this.listQuestion.Size = new System.Drawing.Size(294, 748);
            this.listQuestion.TabIndex = 79;
            this.toolTip1.SetToolTip(this.listQuestion, "List of questions for navigation");
            this.listQuestion.SelectedIndexChanged += new System.EventHandler(this.listQuestion_SelectedIndexChanged);
            // 
            // btnFinish
            // 
            this.btnFinish.AccessibleDescription = "Click when you have finished designing the exam paper";
            this.btnFinish.BackColor = System.Drawing.Color.DarkOrange;
            this.btnFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.btnFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinish.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnFinish.Location = new System.Drawing.Point(127, 855);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(178, 62);
            this.btnFinish.TabIndex = 80;
            this.btnFinish.Text = "Finish";
            this.toolTip1.SetToolTip(this.btnFinish, "Click when you have finished designing the exam paper");
            this.btnFinish.UseVisualStyleBackColor = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // chkCorrectAnsA
            // 
            this.chkCorrectAnsA.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsA.AutoSize = true;
            this.chkCorrectAnsA.Location = new System.Drawing.Point(625, 466);
            this.chkCorrectAnsA.Name = "chkCorrectAnsA";
            this.chkCorrectAnsA.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsA.TabIndex = 81;
            this.toolTip1.SetToolTip(this.chkCorrectAnsA, "Tick for the correct answer");
            this.chkCorrectAnsA.UseVisualStyleBackColor = true;
            this.chkCorrectAnsA.CheckedChanged += new System.EventHandler(this.chkCorrectAnsA_CheckedChanged);
            // 
            // chkCorrectAnsB
            // 
            this.chkCorrectAnsB.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsB.AutoSize = true;
            this.chkCorrectAnsB.Location = new System.Drawing.Point(625, 513);
            this.chkCorrectAnsB.Name = "chkCorrectAnsB";
            this.chkCorrectAnsB.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsB.TabIndex = 82;
            this.toolTip1.SetToolTip(this.chkCorrectAnsB, "Tick for the correct answer");
            this.chkCorrectAnsB.UseVisualStyleBackColor = true;
            this.chkCorrectAnsB.CheckedChanged += new System.EventHandler(this.chkCorrectAnsB_CheckedChanged);
            // 
            // chkCorrectAnsC
            // 
            this.chkCorrectAnsC.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsC.AutoSize = true;
            this.chkCorrectAnsC.Location = new System.Drawing.Point(624, 563);
            this.chkCorrectAnsC.Name = "chkCorrectAnsC";
            this.chkCorrectAnsC.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsC.TabIndex = 83;
            this.toolTip1.SetToolTip(this.chkCorrectAnsC, "Tick for the correct answer");
            this.chkCorrectAnsC.UseVisualStyleBackColor = true;
            this.chkCorrectAnsC.CheckedChanged += new System.EventHandler(this.chkCorrectAnsC_CheckedChanged);
            // 
            // chkCorrectAnsD
            // 
            this.chkCorrectAnsD.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsD.AutoSize = true;
            this.chkCorrectAnsD.Location = new System.Drawing.Point(624, 610);
            this.chkCorrectAnsD.Name = "chkCorrectAnsD";
            this.chkCorrectAnsD.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsD.TabIndex = 84;
            this.toolTip1.SetToolTip(this.chkCorrectAnsD, "Tick for the correct answer");
            this.chkCorrectAnsD.UseVisualStyleBackColor = true;
            this.chkCorrectAnsD.CheckedChanged += new System.EventHandler(this.chkCorrectAnsD_CheckedChanged);
            // 
            // chkCorrectAnsE
            // 
            this.chkCorrectAnsE.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsE.AutoSize = true;
            this.chkCorrectAnsE.Location = new System.Drawing.Point(624, 662);
            this.chkCorrectAnsE.Name = "chkCorrectAnsE";
            this.chkCorrectAnsE.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsE.TabIndex = 85;
            this.toolTip1.SetToolTip(this.chkCorrectAnsE, "Tick for the correct answer");
            this.chkCorrectAnsE.UseVisualStyleBackColor = true;
            this.chkCorrectAnsE.CheckedChanged += new System.EventHandler(this.chkCorrectAnsE_CheckedChanged);
            // 
            // chkCorrectAnsF
            // 
            this.chkCorrectAnsF.AccessibleDescription = "Tick for the correct answer";
            this.chkCorrectAnsF.AutoSize = true;
            this.chkCorrectAnsF.Location = new System.Drawing.Point(624, 710);
            this.chkCorrectAnsF.Name = "chkCorrectAnsF";
            this.chkCorrectAnsF.Size = new System.Drawing.Size(18, 17);
            this.chkCorrectAnsF.TabIndex = 86;
            this.toolTip1.SetToolTip(this.chkCorrectAnsF, "Tick for the correct answer");
            this.chkCorrectAnsF.UseVisualStyleBackColor = true;
            this.chkCorrectAnsF.CheckedChanged += new System.EventHandler(this.chkCorrectAnsF_CheckedChanged);
            // 
            // lblQuestionType
            // 
            this.lblQuestionType.AutoSize = true;
            this.lblQuestionType.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestionType.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblQuestionType.Location = new System.Drawing.Point(743, 45);
            this.lblQuestionType.Name = "lblQuestionType";
            this.lblQuestionType.Size = new System.Drawing.Size(192, 37);
            this.lblQuestionType.TabIndex = 123;
            this.lblQuestionType.Text = "(Short Essay)";
            // 
            // numMark
            // 
            this.numMark.AccessibleDescription = "Allocate marks for the current question";
            this.numMark.BackColor = System.Drawing.Color.FromArgb(0, 63, 127);
            this.numMark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numMark.Font = new System.Drawing.Font("Book Antiqua", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numMark.Location = new System.Drawing.Point(1644, 53);
            this.numMark.Name = "numMark";
            this.numMark.Size = new System.Drawing.Size(76, 32);
            this.numMark.TabIndex = 124;
            this.toolTip1.SetToolTip(this.numMark, "Allocate marks for the current question");
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMark.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblMark.Location = new System.Drawing.Point(1738, 49);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(97, 37);
            this.lblMark.TabIndex = 125;
            this.lblMark.Text = "marks";
            // 
            // ExamCreationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 63, 127);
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
            this.Name = "ExamCreationForm";
            this.Text = "Create Exam";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExamCreationForm_FormClosing);
            this.Load += new System.EventHandler(this.ExamCreationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numMark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
