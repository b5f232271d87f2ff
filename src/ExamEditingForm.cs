/*
 * Edits the questions of one exam paper, stored in a table whose name is built from examCode. Load
 * reads every row into a list of 200 QuestionNode slots, indexed by each row's question number,
 * and adds one list entry per row. Selecting a list entry first writes the shown question back
 * into its slot through saveQuestion, then copies the chosen slot into the controls. The New
 * buttons append a slot and select it, and Delete removes one. The shared state is qn, curr_idx
 * (the slot on screen) and total_question (slots in use). On closing, after two confirmations, the
 * table is emptied and refilled in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BriroRen
{
    public partial class ExamEditingForm : Form
    {
        /// <summary>
        /// One connection, created in the constructor and opened and closed by Load and by
        /// FormClosing.
        /// </summary>
        private SqlConnection conn;
        /// <summary>
        /// Connection string passed to the SqlConnection in the constructor.
        /// </summary>
        private string path = @"Server = tcp:exam-db.example,1433;Initial Catalog = RegistrationDB; Persist Security Info=False;User ID = YOUR_DB_USER; Password=YOUR_DB_PASSWORD; 
                        MultipleActiveResultSets=False;Encrypt=True;TrustServerCertificate=False;Connection Timeout = 30;";
        /// <summary>
        /// Rows read by Load; the slots are filled from it and it is not read after that.
        /// </summary>
        private DataTable dt;
        public string acc_username;
        /// <summary>
        /// Source of the table name used by examTable, and the key for the TotalMarks update on
        /// save. Load reads it, so it needs a value before the Load event fires.
        /// </summary>
        public string examCode;
        /// <summary>
        /// total_question counts the slots in use and is also the index of the next free slot.
        /// totalMarks is summed during the save. randQuestion is 0 or 1 and mirrors the Randomise
        /// All Questions box.
        /// </summary>
        private int total_question, totalMarks = 0, randQuestion;
        /// <summary>
        /// Slot whose contents the controls show, or -1 for none; saveQuestion writes the controls
        /// into this slot.
        /// </summary>
        private int curr_idx = -1;
        /// <summary>
        /// Question slots addressed by position; Load fills it to 200 entries, and Delete removes
        /// one entry and appends a fresh one, so the count stays at 200.
        /// </summary>
        private List<QuestionNode> qn = new List<QuestionNode>();
        /// <summary>
        /// Type given by the last New button pressed: "MCQ", "MRQ" or "SE".
        /// </summary>
        private string qtype = "";
        /// <summary>
        /// True only while btnDelete_Click runs, so that selection changes made during a delete do
        /// not save the cleared controls into a slot.
        /// </summary>
        private bool isDeleted = false;

        /// <summary>
        /// Builds the controls and creates the connection without opening it. The short-essay
        /// layout is applied, and then the question area is hidden until a question is selected or
        /// created. The order matters because showWithoutOptions shows the question number, type
        /// and text box.
        /// </summary>
        public ExamEditingForm()
        {
            InitializeComponent();
            conn = new SqlConnection(path);
            showWithoutOptions();
            lblQuestionNo.Hide();
            lblQuestionType.Hide();
            txtQuestion.Hide();
            numMark.Hide();
        }

        /// <summary>
        /// Wraps examCode plus "Tb" in square brackets and doubles any ']' in it, so the name stays
        /// one quoted identifier. For example, "EX1" gives "[EX1Tb]" and "a]b" gives "[a]]bTb]". A
        /// null examCode is treated as empty.
        /// </summary>
        private string examTable()
        {
            return "[" + (examCode ?? "").Replace("]", "]]") + "Tb]";
        }

        /// <summary>
        /// Reads the whole exam table and copies each row, by column position, into the slot named
        /// by its question number. Column 0 is the number, 1 the type, 2 the title, 3 to 8 options
        /// A to F, 9 RandomisedQuestion, 10 RandomisedOptions, 11 the answer and 12 the mark, the
        /// same order as the insert in FormClosing.
        /// </summary>
        private void ExamEditingForm_Load(object sender, EventArgs e)
        {
            conn.Open();
            SqlCommand command = new SqlCommand("Select * from " + examTable(), conn);
            SqlDataAdapter da = new SqlDataAdapter(command);
            dt = new DataTable();
            da.Fill(dt);
            // The row count is taken as the number of slots in use. This matches saves, which
            // number questions 0 to n-1; for example, rows numbered 0, 1 and 2 give 3 questions in
            // slots 0 to 2.
            total_question = dt.Rows.Count;

            int t;

            // Fixed capacity: a question number t is used directly as a slot index, so it must
            // fall in 0..199. qn[t] throws ArgumentOutOfRangeException outside that range.
            for (int i = 0; i < 200; i++) 
            {
                qn.Add(new QuestionNode());
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                t = Convert.ToInt32(dt.Rows[i][0]);
                qn[t].Idx = t;
                qn[t].QType = Convert.ToString(dt.Rows[i][1]);
                qn[t].QuestionTitle = Convert.ToString(dt.Rows[i][2]);
                qn[t].OptionA = Convert.ToString(dt.Rows[i][3]);
                qn[t].OptionB = Convert.ToString(dt.Rows[i][4]);
                qn[t].OptionC = Convert.ToString(dt.Rows[i][5]);
                qn[t].OptionD = Convert.ToString(dt.Rows[i][6]);
                qn[t].OptionE = Convert.ToString(dt.Rows[i][7]);
                qn[t].OptionF = Convert.ToString(dt.Rows[i][8]);
                // The table has no show columns, so options C to F count as shown when their
                // stored text is non-empty. saveQuestion stores "" for an unticked option, so the
                // flag survives a save and reload. Options A and B have no Show flag.
                qn[t].ShowOptionC = qn[t].OptionC != "";
                qn[t].ShowOptionD = qn[t].OptionD != "";
                qn[t].ShowOptionE = qn[t].OptionE != "";
                qn[t].ShowOptionF = qn[t].OptionF != "";
                // RandOptions is true only when column 10 converts to exactly 1.
                qn[t].RandOptions = Convert.ToInt32(dt.Rows[i][10]) == 1;
                // RandomisedQuestion (column 9) is the same on every row. The box opens as the
                // paper has it, and its handler sets randQuestion.
                chkRandQuestion.Checked = (Convert.ToInt32(dt.Rows[i][9]) == 1);
                // The answer is one letter for an MCQ and a string of letters for an MRQ, such as
                // "ACE".
                qn[t].Ans = Convert.ToString(dt.Rows[i][11]);
                qn[t].Mark = Convert.ToInt32(dt.Rows[i][12]);

                // The answer boxes are set row by row while the list is still empty, so the answer
                // handlers return at their SelectedIndex check. Each row overwrites the last, and
                // the boxes end up matching the last MCQ or MRQ row read. Selecting a question
                // later clears and refills them.
                if (qn[t].QType != "SE")
                {
                    if (qn[t].QType == "MCQ")
                    {
                        // Only an exact "A" to "F" matches; any other stored value leaves the
                        // boxes as they were.
                        switch (qn[t].Ans)
                        {
                            case "A":
                                chkCorrectAnsA.Checked = true;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "B":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = true;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "C":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = true;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "D":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = true;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "E":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = true;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "F":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = true;
                                break;
                        }
                    }
                    else
                    {
                        // All six boxes are cleared first, then each letter found in the answer is
                        // ticked. For example, "BD" ticks B and D.
                        chkCorrectAnsA.Checked = false;
                        chkCorrectAnsB.Checked = false;
                        chkCorrectAnsC.Checked = false;
                        chkCorrectAnsD.Checked = false;
                        chkCorrectAnsE.Checked = false;
                        chkCorrectAnsF.Checked = false;
                        if (qn[t].Ans.Contains("A"))
                            chkCorrectAnsA.Checked = true;
                        if (qn[t].Ans.Contains("B"))
                            chkCorrectAnsB.Checked = true;
                        if (qn[t].Ans.Contains("C"))
                            chkCorrectAnsC.Checked = true;
                        if (qn[t].Ans.Contains("D"))
                            chkCorrectAnsD.Checked = true;
                        if (qn[t].Ans.Contains("E"))
                            chkCorrectAnsE.Checked = true;
                        if (qn[t].Ans.Contains("F"))
                            chkCorrectAnsF.Checked = true;
                    }
                }
            }

            // List entries "Question 1" to "Question n" are added after the slots are filled, so
            // list position k maps to slot k.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                listQuestion.Items.Add("Question " + Convert.ToString(i + 1));
            }

            conn.Close();
        }

        /// <summary>
        /// Layout for MCQ and MRQ: shows every option control and shrinks the question box to 966
        /// by 226 to make room for them. Options A and B have no Show box, so they are always part
        /// of the question.
        /// </summary>
        private void showWithOptions()
        {
            lblQuestionNo.Show();
            lblQuestionType.Show();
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
        /// Layout for short essays: hides all option and answer controls and enlarges the question
        /// box to 966 by 400. The constructor and Delete also call it and then hide more controls.
        /// </summary>
        private void showWithoutOptions()
        {
            lblQuestionNo.Show();
            lblQuestionType.Show();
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
        /// Resets the controls to a blank question; the slots are not touched. Ticking a Show box
        /// fires its handler only when the state changes, and that handler re-enables the option
        /// text and answer box. Unticking an answer box fires its handler only if it was ticked.
        /// The mark goes back to 0.
        /// </summary>
        private void clearAll()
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
            chkCorrectAnsA.Enabled = true;
            chkCorrectAnsB.Enabled = true;
            chkCorrectAnsC.Enabled = true;
            chkCorrectAnsD.Enabled = true;
            chkCorrectAnsE.Enabled = true;
            chkCorrectAnsF.Enabled = true;
            numMark.Value = 0;
        }

        /// <summary>
        /// Appends a new MCQ. For example, with 3 questions it adds "Question 4", total_question
        /// becomes 4 and slot 3 gets type "MCQ". The type is set before SelectedIndex because
        /// setting SelectedIndex fires listQuestion_SelectedIndexChanged, which saves the outgoing
        /// question, reads the new slot's type to pick the layout and sets the type label. clearAll
        /// then blanks whatever the slot supplied. Only 200 slots exist, so qn[total_question - 1]
        /// throws once total_question passes 200.
        /// </summary>
        private void btnNewMCQ_Click(object sender, EventArgs e)
        {            
            listQuestion.Items.Add("Question " + Convert.ToString(total_question + 1));
            total_question += 1;
            qtype = "MCQ";
            qn[total_question - 1].QType = qtype;
            listQuestion.SelectedIndex = total_question - 1;
            lblQuestionNo.Text = Convert.ToString(total_question);
            clearAll();
            showWithOptions();
        }

        /// <summary>
        /// Same sequence as btnNewMCQ_Click, with the slot typed "MRQ" so that several answer boxes
        /// may be ticked.
        /// </summary>
        private void btnNewMRQ_Click(object sender, EventArgs e)
        {
            listQuestion.Items.Add("Question " + Convert.ToString(total_question + 1));
            total_question += 1;
            qtype = "MRQ";
            qn[total_question - 1].QType = qtype;
            listQuestion.SelectedIndex = total_question - 1;
            lblQuestionNo.Text = Convert.ToString(total_question);
            clearAll();
            showWithOptions();
        }

        /// <summary>
        /// Same sequence as btnNewMCQ_Click, with type "SE" and the layout without options.
        /// </summary>
        private void btnNewSE_Click(object sender, EventArgs e)
        {
            listQuestion.Items.Add("Question " + Convert.ToString(total_question + 1));
            total_question += 1;
            qtype = "SE";
            qn[total_question - 1].QType = qtype;
            listQuestion.SelectedIndex = total_question - 1;
            lblQuestionNo.Text = Convert.ToString(total_question);
            clearAll();
            showWithoutOptions();
        }

        /// <summary>
        /// isDeleted is raised for the whole method, even when the user answers No. While it is
        /// raised, any SelectedIndexChanged fired by the removals below does not save the
        /// just-cleared controls over a slot.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            isDeleted = true;
            
            if (MessageBox.Show("Are you sure to delete the question?", "Delete Question", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The controls are cleared before any slot moves, so no leftover text reaches a
                // later save.
                clearAll();

                if (listQuestion.SelectedIndex != -1)
                {
                    // The list always loses its last entry, not the selected one, because entries
                    // are labelled by position. Removing slot x shifts every later slot down one,
                    // and a fresh slot is appended to keep 200. For example, with 4 questions and
                    // x = 1, "Question 4" disappears, and the old third question moves into slot 1
                    // and appears as Question 2.
                    int x = listQuestion.SelectedIndex;
                    listQuestion.Items.RemoveAt(total_question - 1);
                    qn.RemoveAt(x);
                    qn.Add(new QuestionNode());

                    // If x was not the last position it is still selected, so setting
                    // SelectedIndex = x alone would not fire a change. ClearSelected first forces
                    // the handler to run again and load the shifted slot.
                    if (x < (total_question - 1))
                    {
                        curr_idx = x;
                        listQuestion.ClearSelected();
                        listQuestion.SelectedIndex = x;
                    }
                    else if (x != 0)
                    {
                        curr_idx = x - 1;
                        listQuestion.SelectedIndex = x - 1;
                    }
                    else
                        curr_idx = -1;
                }
                else if (listQuestion.Items.Count != 0)
                {
                    listQuestion.Items.RemoveAt(total_question - 1);
                    qn.RemoveAt(total_question-1);
                    qn.Add(new QuestionNode());
                    curr_idx = total_question - 1;

                    if (total_question - 2 >= 0)
                    {
                        listQuestion.SelectedIndex = total_question - 2;
                        curr_idx = total_question - 2;
                    }
                    else
                        curr_idx = 0;
                }

                // The count drops by one. When it reaches zero, the question area is hidden as in
                // the constructor. Both branches end in that same empty layout.
                if (total_question != 0)
                {
                    total_question -= 1;
                    if (total_question == 0)
                    {
                        showWithoutOptions();
                        lblNewQuestion.Hide();
                        lblQuestionNo.Hide();
                        txtQuestion.Hide();
                        numMark.Hide();
                    }
                }
                else if (total_question == 0)
                {
                    showWithoutOptions();
                    lblNewQuestion.Hide();
                    lblQuestionNo.Hide();
                    txtQuestion.Hide();
                    numMark.Hide();
                }
            }

            // Lowered again whether the user confirmed or not.
            isDeleted = false;
        }

        /// <summary>
        /// Copies the controls into slot curr_idx. It runs before each selection change and at form
        /// closing. The answer is cleared first, so a short essay is saved with an empty answer.
        /// Fields are written only for a slot in 0..total_question-1. A zero mark or a missing
        /// answer only shows a message; the value is still stored.
        /// </summary>
        private void saveQuestion() 
        {
            if (curr_idx != -1)
            {
                qn[curr_idx].Ans = "";
            }         

            if (curr_idx >= 0 && curr_idx < total_question)
            {
                qn[curr_idx].QuestionTitle = txtQuestion.Text;
                qn[curr_idx].Mark = Convert.ToInt32(numMark.Value);

                if (qn[curr_idx].Mark == 0)
                {
                    MessageBox.Show("The mark allocated for Question " + Convert.ToString(curr_idx + 1) + " is 0.");
                }

                if (qn[curr_idx].QType != "SE")
                {
                    // A and B are copied as typed because they have no Show box.
                    qn[curr_idx].OptionA = txtOptionA.Text;
                    qn[curr_idx].OptionB = txtOptionB.Text;
                    // Each show flag follows its Show box, and an unticked option is stored with
                    // no text.
                    qn[curr_idx].ShowOptionC = chkShowOptionC.Checked;
                    qn[curr_idx].OptionC = chkShowOptionC.Checked ? txtOptionC.Text : "";
                    qn[curr_idx].ShowOptionD = chkShowOptionD.Checked;
                    qn[curr_idx].OptionD = chkShowOptionD.Checked ? txtOptionD.Text : "";
                    qn[curr_idx].ShowOptionE = chkShowOptionE.Checked;
                    qn[curr_idx].OptionE = chkShowOptionE.Checked ? txtOptionE.Text : "";
                    qn[curr_idx].ShowOptionF = chkShowOptionF.Checked;
                    qn[curr_idx].OptionF = chkShowOptionF.Checked ? txtOptionF.Text : "";

                    // For an MRQ, the ticked letters are joined in A to F order. For example, A, C
                    // and E ticked give "ACE".
                    if (qn[curr_idx].QType == "MRQ")
                    {
                        qn[curr_idx].Ans = "";
                        if (chkCorrectAnsA.Checked == true)
                        {
                            qn[curr_idx].Ans += "A";
                        }
                        if (chkCorrectAnsB.Checked == true)
                        {
                            qn[curr_idx].Ans += "B";
                        }
                        if (chkCorrectAnsC.Checked == true)
                        {
                            qn[curr_idx].Ans += "C";
                        }
                        if (chkCorrectAnsD.Checked == true)
                        {
                            qn[curr_idx].Ans += "D";
                        }
                        if (chkCorrectAnsE.Checked == true)
                        {
                            qn[curr_idx].Ans += "E";
                        }
                        if (chkCorrectAnsF.Checked == true)
                        {
                            qn[curr_idx].Ans += "F";
                        }        
                    }
                    else
                    {
                        // For an MCQ, the first ticked letter from A to F is taken. The answer
                        // handlers keep at most one box ticked for an MCQ.
                        if (chkCorrectAnsA.Checked == true)
                        {
                            qn[curr_idx].Ans = "A";
                        }
                        else if (chkCorrectAnsB.Checked == true)
                        {
                            qn[curr_idx].Ans = "B";
                        }
                        else if (chkCorrectAnsC.Checked == true)
                        {
                            qn[curr_idx].Ans = "C";
                        }
                        else if (chkCorrectAnsD.Checked == true)
                        {
                            qn[curr_idx].Ans = "D";
                        }
                        else if (chkCorrectAnsE.Checked == true)
                        {
                            qn[curr_idx].Ans = "E";
                        }
                        else if (chkCorrectAnsF.Checked == true)
                        {
                            qn[curr_idx].Ans = "F";
                        }
                    }

                    if (qn[curr_idx].Ans == "")
                    {
                        MessageBox.Show("The correct answer for Question " + Convert.ToString(curr_idx + 1) + " is missing.");
                    }

                    // The Randomise Options box is stored per question and saved as
                    // RandomisedOptions.
                    qn[curr_idx].RandOptions = chkRandOptions.Checked;
                }
                else
                {
                    // For a short essay only the title and the mark are kept; its option fields
                    // are left as they were.
                    qn[curr_idx].QuestionTitle = txtQuestion.Text;
                }
            }
        }

        /// <summary>
        /// Order matters here: the outgoing question is saved while curr_idx still points at it and
        /// before clearAll blanks the controls. Only then does curr_idx move to the new entry and
        /// its slot get loaded. Doing it in another order would write the old text into the new
        /// slot or lose it.
        /// </summary>
        private void listQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isDeleted == false)
            {
                saveQuestion();
            }

            curr_idx = listQuestion.SelectedIndex;

            clearAll();
            
            if (listQuestion.SelectedIndex >= 0)
            {
                lblQuestionNo.Text = Convert.ToString(listQuestion.SelectedIndex + 1);
                // With no Minimum or Maximum set in the designer, the NumericUpDown keeps its
                // default range of 0 to 100, and a stored mark outside that range throws here.
                numMark.Value = qn[curr_idx].Mark;
                // Option texts are filled before the Show boxes. Unticking a Show box clears its
                // text through its handler, which matches the "" stored for a hidden option.
                if (qn[listQuestion.SelectedIndex].QType == "MCQ" || qn[listQuestion.SelectedIndex].QType == "MRQ")
                {                   
                    showWithOptions();
                    lblQuestionType.Text = "(" + qn[listQuestion.SelectedIndex].QType + ")";
                    txtQuestion.Text = qn[listQuestion.SelectedIndex].QuestionTitle;
                    txtOptionA.Text = qn[listQuestion.SelectedIndex].OptionA;
                    txtOptionB.Text = qn[listQuestion.SelectedIndex].OptionB;
                    txtOptionC.Text = qn[listQuestion.SelectedIndex].OptionC;
                    txtOptionD.Text = qn[listQuestion.SelectedIndex].OptionD;
                    txtOptionE.Text = qn[listQuestion.SelectedIndex].OptionE;
                    txtOptionF.Text = qn[listQuestion.SelectedIndex].OptionF;
                    chkShowOptionC.Checked = qn[listQuestion.SelectedIndex].ShowOptionC;
                    chkShowOptionD.Checked = qn[listQuestion.SelectedIndex].ShowOptionD;
                    chkShowOptionE.Checked = qn[listQuestion.SelectedIndex].ShowOptionE;
                    chkShowOptionF.Checked = qn[listQuestion.SelectedIndex].ShowOptionF;
                    chkRandOptions.Checked = qn[listQuestion.SelectedIndex].RandOptions;

                    // The answer boxes are set after the layout and the slot type are in place, so
                    // their handlers now see a selection. Ticking an MCQ answer therefore disables
                    // the other five boxes.
                    if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                    {
                        switch (qn[listQuestion.SelectedIndex].Ans)
                        {
                            case "A":
                                chkCorrectAnsA.Checked = true;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "B":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = true;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "C":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = true;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "D":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = true;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "E":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = true;
                                chkCorrectAnsF.Checked = false;
                                break;
                            case "F":
                                chkCorrectAnsA.Checked = false;
                                chkCorrectAnsB.Checked = false;
                                chkCorrectAnsC.Checked = false;
                                chkCorrectAnsD.Checked = false;
                                chkCorrectAnsE.Checked = false;
                                chkCorrectAnsF.Checked = true;
                                break;
                        }
                    }
                    else
                    {
                        // clearAll has already unticked all six boxes, so only the letters found
                        // in the answer string end up ticked.
                        if (qn[listQuestion.SelectedIndex].Ans.Contains("A"))
                        { 
                            chkCorrectAnsA.Checked = true; 
                        }
                        if (qn[listQuestion.SelectedIndex].Ans.Contains("B"))
                        {
                            chkCorrectAnsB.Checked = true;
                        }
                        if (qn[listQuestion.SelectedIndex].Ans.Contains("C"))
                        {
                            chkCorrectAnsC.Checked = true;
                        }
                        if (qn[listQuestion.SelectedIndex].Ans.Contains("D"))
                        {
                            chkCorrectAnsD.Checked = true;
                        }
                        if (qn[listQuestion.SelectedIndex].Ans.Contains("E"))
                        {
                            chkCorrectAnsE.Checked = true;
                        }
                        if (qn[listQuestion.SelectedIndex].Ans.Contains("F"))
                        {
                            chkCorrectAnsF.Checked = true;
                        }
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "SE")
                {
                    showWithoutOptions();
                    lblQuestionType.Text = "(Short Essay)";
                    txtQuestion.Text = qn[listQuestion.SelectedIndex].QuestionTitle;
                }
            }
            else
            {
                // Reached when the selection becomes -1, for example through ClearSelected or a
                // removal during Delete. It shows slot total_question - 1, so it expects at least
                // one question in use. The answer boxes and the mark stay as clearAll left them.
                lblQuestionNo.Text = Convert.ToString(total_question - 1);
                lblQuestionType.Text = "";
                if (qn[total_question - 1].QType == "MCQ" || qn[total_question - 1].QType == "MRQ")
                {
                    showWithOptions();
                    txtQuestion.Text = qn[total_question - 1].QuestionTitle;
                    txtOptionA.Text = qn[total_question - 1].OptionA;
                    txtOptionB.Text = qn[total_question - 1].OptionB;
                    txtOptionC.Text = qn[total_question - 1].OptionC;
                    txtOptionD.Text = qn[total_question - 1].OptionD;
                    txtOptionE.Text = qn[total_question - 1].OptionE;
                    txtOptionF.Text = qn[total_question - 1].OptionF;
                    chkShowOptionC.Checked = qn[total_question - 1].ShowOptionC;
                    chkShowOptionD.Checked = qn[total_question - 1].ShowOptionD;
                    chkShowOptionE.Checked = qn[total_question - 1].ShowOptionE;
                    chkShowOptionF.Checked = qn[total_question - 1].ShowOptionF;
                    chkRandOptions.Checked = qn[total_question - 1].RandOptions;
                }
                else if (qn[total_question - 1].QType == "SE")
                {
                    showWithoutOptions();
                    txtQuestion.Text = qn[total_question - 1].QuestionTitle;
                }
            }
        }

        /// <summary>
        /// Closing raises FormClosing, which saves and can still cancel the close.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also runs when Load sets the box from the paper, if that changes its state. randQuestion
        /// starts at 0, which matches an unticked box.
        /// </summary>
        private void chkRandQuestion_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRandQuestion.Checked == true)
            {
                randQuestion = 1;
            }
            else
            {
                randQuestion = 0;
            }
        }

        /// <summary>
        /// Unticking Show for C disables its text and answer box, clears the text and unticks the
        /// answer, so a hidden option cannot be the answer or keep stale text. Ticking Show again
        /// re-enables both but does not bring back the cleared text.
        /// </summary>
        private void chkShowOptionC_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowOptionC.Checked == false)
            {
                txtOptionC.Enabled = false;
                chkCorrectAnsC.Enabled = false;
                txtOptionC.Text = "";
                chkCorrectAnsC.Checked = false;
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
            if (chkShowOptionD.Checked == false)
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
            if (chkShowOptionE.Checked == false)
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
            if (chkShowOptionF.Checked == false)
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
        /// For an MCQ, ticking A disables and unticks the other five boxes so that only one answer
        /// can be chosen; unticking A enables them again. For an MRQ, all six stay enabled. With no
        /// selection, which is the case during Load, nothing happens. Setting Checked to false
        /// fires another box's handler only if that box was ticked.
        /// </summary>
        private void chkCorrectAnsA_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsA.Checked == true)
                    {
                        chkCorrectAnsB.Enabled = false;
                        chkCorrectAnsC.Enabled = false;
                        chkCorrectAnsD.Enabled = false;
                        chkCorrectAnsE.Enabled = false;
                        chkCorrectAnsF.Enabled = false;

                        chkCorrectAnsB.Checked = false;
                        chkCorrectAnsC.Checked = false;
                        chkCorrectAnsD.Checked = false;
                        chkCorrectAnsE.Checked = false;
                        chkCorrectAnsF.Checked = false;
                    }
                    else 
                    {
                        chkCorrectAnsB.Enabled = true;
                        chkCorrectAnsC.Enabled = true;
                        chkCorrectAnsD.Enabled = true;
                        chkCorrectAnsE.Enabled = true;
                        chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true;
                    chkCorrectAnsB.Enabled = true;
                    chkCorrectAnsC.Enabled = true;
                    chkCorrectAnsD.Enabled = true;
                    chkCorrectAnsE.Enabled = true;
                    chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Mirrors chkCorrectAnsA_CheckedChanged with B as the chosen box.
        /// </summary>
        private void chkCorrectAnsB_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsB.Checked == true)
                    {
                        chkCorrectAnsA.Enabled = false;
                        chkCorrectAnsC.Enabled = false;
                        chkCorrectAnsD.Enabled = false;
                        chkCorrectAnsE.Enabled = false;
                        chkCorrectAnsF.Enabled = false;

                        chkCorrectAnsA.Checked = false;
                        chkCorrectAnsC.Checked = false;
                        chkCorrectAnsD.Checked = false;
                        chkCorrectAnsE.Checked = false;
                        chkCorrectAnsF.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsA.Enabled = true;
                        chkCorrectAnsC.Enabled = true;
                        chkCorrectAnsD.Enabled = true;
                        chkCorrectAnsE.Enabled = true;
                        chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true;
                    chkCorrectAnsB.Enabled = true;
                    chkCorrectAnsC.Enabled = true;
                    chkCorrectAnsD.Enabled = true;
                    chkCorrectAnsE.Enabled = true;
                    chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Mirrors chkCorrectAnsA_CheckedChanged with C as the chosen box.
        /// </summary>
        private void chkCorrectAnsC_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsC.Checked == true)
                    {
                        chkCorrectAnsB.Enabled = false;
                        chkCorrectAnsA.Enabled = false;
                        chkCorrectAnsD.Enabled = false;
                        chkCorrectAnsE.Enabled = false;
                        chkCorrectAnsF.Enabled = false;

                        chkCorrectAnsB.Checked = false;
                        chkCorrectAnsA.Checked = false;
                        chkCorrectAnsD.Checked = false;
                        chkCorrectAnsE.Checked = false;
                        chkCorrectAnsF.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsB.Enabled = true;
                        chkCorrectAnsA.Enabled = true;
                        chkCorrectAnsD.Enabled = true;
                        chkCorrectAnsE.Enabled = true;
                        chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true;
                    chkCorrectAnsB.Enabled = true;
                    chkCorrectAnsC.Enabled = true;
                    chkCorrectAnsD.Enabled = true;
                    chkCorrectAnsE.Enabled = true;
                    chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Mirrors chkCorrectAnsA_CheckedChanged with D as the chosen box.
        /// </summary>
        private void chkCorrectAnsD_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsD.Checked == true)
                    {
                        chkCorrectAnsB.Enabled = false;
                        chkCorrectAnsC.Enabled = false;
                        chkCorrectAnsA.Enabled = false;
                        chkCorrectAnsE.Enabled = false;
                        chkCorrectAnsF.Enabled = false;

                        chkCorrectAnsB.Checked = false;
                        chkCorrectAnsC.Checked = false;
                        chkCorrectAnsA.Checked = false;
                        chkCorrectAnsE.Checked = false;
                        chkCorrectAnsF.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsB.Enabled = true;
                        chkCorrectAnsC.Enabled = true;
                        chkCorrectAnsA.Enabled = true;
                        chkCorrectAnsE.Enabled = true;
                        chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true;
                    chkCorrectAnsB.Enabled = true;
                    chkCorrectAnsC.Enabled = true;
                    chkCorrectAnsD.Enabled = true;
                    chkCorrectAnsE.Enabled = true;
                    chkCorrectAnsF.Enabled = true;
                }
            } 
        }

        /// <summary>
        /// Mirrors chkCorrectAnsA_CheckedChanged with E as the chosen box.
        /// </summary>
        private void chkCorrectAnsE_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsE.Checked == true)
                    {
                        chkCorrectAnsB.Enabled = false;
                        chkCorrectAnsC.Enabled = false;
                        chkCorrectAnsD.Enabled = false;
                        chkCorrectAnsA.Enabled = false;
                        chkCorrectAnsF.Enabled = false;
                        
                        chkCorrectAnsB.Checked = false;
                        chkCorrectAnsC.Checked = false;
                        chkCorrectAnsD.Checked = false;
                        chkCorrectAnsA.Checked = false;
                        chkCorrectAnsF.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsB.Enabled = true;
                        chkCorrectAnsC.Enabled = true;
                        chkCorrectAnsD.Enabled = true;
                        chkCorrectAnsA.Enabled = true;
                        chkCorrectAnsF.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true;
                    chkCorrectAnsB.Enabled = true;
                    chkCorrectAnsC.Enabled = true;
                    chkCorrectAnsD.Enabled = true;
                    chkCorrectAnsE.Enabled = true;
                    chkCorrectAnsF.Enabled = true;
                }
            }
            
        }

        /// <summary>
        /// Mirrors chkCorrectAnsA_CheckedChanged with F as the chosen box.
        /// </summary>
        private void chkCorrectAnsF_CheckedChanged(object sender, EventArgs e)
        {
            if (listQuestion.SelectedIndex != -1)
            {
                if (qn[listQuestion.SelectedIndex].QType == "MCQ")
                {
                    if (chkCorrectAnsF.Checked == true)
                    {
                        chkCorrectAnsB.Enabled = false;
                        chkCorrectAnsC.Enabled = false;
                        chkCorrectAnsD.Enabled = false;
                        chkCorrectAnsE.Enabled = false;
                        chkCorrectAnsA.Enabled = false;
                        
                        chkCorrectAnsB.Checked = false;
                        chkCorrectAnsC.Checked = false;
                        chkCorrectAnsD.Checked = false;
                        chkCorrectAnsE.Checked = false;
                        chkCorrectAnsA.Checked = false;
                    }
                    else
                    {
                        chkCorrectAnsB.Enabled = true;
                        chkCorrectAnsC.Enabled = true;
                        chkCorrectAnsD.Enabled = true;
                        chkCorrectAnsE.Enabled = true;
                        chkCorrectAnsA.Enabled = true;
                    }
                }
                else if (qn[listQuestion.SelectedIndex].QType == "MRQ")
                {
                    chkCorrectAnsA.Enabled = true;
                    chkCorrectAnsB.Enabled = true;
                    chkCorrectAnsC.Enabled = true;
                    chkCorrectAnsD.Enabled = true;
                    chkCorrectAnsE.Enabled = true;
                    chkCorrectAnsF.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Every value is sent as a string; nulls become empty strings. randOptions is 0 or 1 and
        /// sets RandomisedOptions. randQuestion applies the same paper-wide setting to every row.
        /// </summary>
        private void addQuestionParameters(SqlCommand command, int i, int randOptions)
        {
            // The question number saved is the slot index i, so saved numbers run 0 to n-1. That
            // is the same numbering Load uses to place rows into slots.
            command.Parameters.AddWithValue("@QuestionNo", Convert.ToString(i));
            command.Parameters.AddWithValue("@QuestionType", qn[i].QType ?? "");
            command.Parameters.AddWithValue("@QuestionTitle", qn[i].QuestionTitle ?? "");
            command.Parameters.AddWithValue("@OptionA", qn[i].OptionA ?? "");
            command.Parameters.AddWithValue("@OptionB", qn[i].OptionB ?? "");
            command.Parameters.AddWithValue("@OptionC", qn[i].OptionC ?? "");
            command.Parameters.AddWithValue("@OptionD", qn[i].OptionD ?? "");
            command.Parameters.AddWithValue("@OptionE", qn[i].OptionE ?? "");
            command.Parameters.AddWithValue("@OptionF", qn[i].OptionF ?? "");
            // randQuestion follows the Randomise All Questions box, which Load sets from the
            // paper.
            command.Parameters.AddWithValue("@RandomisedQuestion", Convert.ToString(randQuestion));
            command.Parameters.AddWithValue("@RandomisedOptions", Convert.ToString(randOptions));
            command.Parameters.AddWithValue("@OptionsAns", qn[i].Ans ?? "");
            // The mark is sent as text like every other value.
            command.Parameters.AddWithValue("@Mark", Convert.ToString(qn[i].Mark));
        }

        /// <summary>
        /// The question on screen is saved first, because changes since the last selection are held
        /// only in the controls. The connection is opened before any prompt. With an empty examCode
        /// both prompts are skipped and the form closes. Answering No to the first prompt keeps the
        /// form open. Answering No to the second closes it without writing.
        /// </summary>
        private void ExamEditingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save the current question first
            saveQuestion();

            conn.Open();
            if (examCode != "")
            {
                DialogResult dialogResult = MessageBox.Show("Are you sure to finish and exit the current page?", "Exit page", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.Yes)
                {
                    SqlCommand command;
                    int randOptions = 0;
                    // The delete command is only built here; it runs inside the transaction, and
                    // only if the user chooses to save.
                    command = new SqlCommand("Delete from " + examTable(), conn);

                    dialogResult = MessageBox.Show("Do you want to save all changes made for your exam paper?", "Overwrite questions.", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Existing rows are removed, and every question in use is then inserted
                        // again. Questions are renumbered 0..n-1, the same numbering used to index
                        // slots when loading. It is one transaction, so a save that fails partway
                        // leaves the old questions in place.
                        SqlTransaction transaction = conn.BeginTransaction();
                        try
                        {
                            command.Transaction = transaction;
                            command.ExecuteNonQuery();

                            // Writes slots 0 to total_question-1. The two branches differ only in
                            // the 1 or 0 passed as randOptions, and each adds the slot's mark to
                            // totalMarks.
                            for (int i = 0; i < total_question; i++)
                            {
                                if (qn[i].RandOptions == true)
                                {
                                    randOptions = 1;
                                    command = new SqlCommand("Insert into " + examTable() + "(QuestionNo, QuestionType, QuestionTitle, OptionA, OptionB, OptionC, OptionD, OptionE, OptionF, RandomisedQuestion, RandomisedOptions, OptionsAns, Mark) " +
                                        "Values(@QuestionNo, @QuestionType, @QuestionTitle, @OptionA, @OptionB, @OptionC, @OptionD, @OptionE, @OptionF, @RandomisedQuestion, @RandomisedOptions, @OptionsAns, @Mark)", conn);
                                    command.Transaction = transaction;
                                    addQuestionParameters(command, i, randOptions);
                                    command.ExecuteNonQuery();
                                    totalMarks += qn[i].Mark;
                                }
                                else
                                {
                                    randOptions = 0;
                                    command = new SqlCommand("Insert into " + examTable() + "(QuestionNo, QuestionType, QuestionTitle, OptionA, OptionB, OptionC, OptionD, OptionE, OptionF, RandomisedQuestion, RandomisedOptions, OptionsAns, Mark) " +
                                        "Values(@QuestionNo, @QuestionType, @QuestionTitle, @OptionA, @OptionB, @OptionC, @OptionD, @OptionE, @OptionF, @RandomisedQuestion, @RandomisedOptions, @OptionsAns, @Mark)", conn);
                                    command.Transaction = transaction;
                                    addQuestionParameters(command, i, randOptions);
                                    command.ExecuteNonQuery();
                                    totalMarks += qn[i].Mark;
                                }
                            }

                            // The summed marks are written to the paper's details row matching
                            // Exam_Code, in the same transaction as the inserts.
                            command = new SqlCommand("Update CreatedExamPaperDetailsTb Set TotalMarks = @TotalMarks Where Exam_Code = @ExamCode", conn);
                            command.Transaction = transaction;
                            command.Parameters.AddWithValue("@TotalMarks", Convert.ToString(totalMarks));
                            command.Parameters.AddWithValue("@ExamCode", (object)examCode ?? DBNull.Value);
                            command.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch
                        {
                            // Nothing of the failed save is kept, not even the marks it added up.
                            transaction.Rollback();
                            // The connection is closed here because rethrowing skips the Close at
                            // the end of the method, and the exception leaves FormClosing.
                            totalMarks = 0;
                            conn.Close();
                            throw;
                        }

                        // The confirmation is shown only when at least one question was written.
                        if (total_question > 0)
                        {
                            MessageBox.Show("All the changes have been saved.");
                        }
                    }
                }
                else
                {
                    // Cancelling keeps the form open with its edits; the connection is still
                    // closed below.
                    e.Cancel = true;
                }
            }
            // Reached on every path that does not throw, including the cancel and the no-save
            // paths.
            conn.Close();
        }
    }
}
