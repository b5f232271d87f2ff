/*
 * Shows a user's held exam papers and lets them find more papers by exam code and record a
 * download in the database. On load, the user's comma-separated list of held codes is read, each
 * code's details row is fetched, and the paper names fill the downloaded list, with examCode kept
 * index-aligned to that list. Each successful search appends to the downloadable list, with
 * downloadableExam aligned to it the same way. Selecting from either list re-queries the paper's
 * row and its setter's name to fill the detail labels and clears the other list's selection; only
 * a selection in the downloadable list enables Download. Downloading appends the code to the
 * user's held list and the username to the paper's downloaders, both as comma-joined strings, and
 * every handler opens and closes the one shared connection around its queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriroRen

{
    public partial class MyExamPaperUC : UserControl
    {
        /// <summary>
        /// One connection shared by every handler; it is created closed in the constructor, and
        /// each handler opens it before its queries and closes it after them.
        /// </summary>
        SqlConnection conn;
        string path = "Server = tcp:examdb.example,1433;Initial Catalog = RegistrationDB; Persist Security Info=False;User ID = publicuserlogin; Password=<PASSWORD>; \r\n                        MultipleActiveResultSets=False;Encrypt=True;TrustServerCertificate=False;Connection Timeout = 30;";
        /// <summary>
        /// Reused for every query; each step assigns a fresh command before running it.
        /// </summary>
        SqlCommand cmd;
        /// <summary>
        /// In Load this first holds the user's held-codes row and is then replaced by the table
        /// that gathers every held paper's detail row.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Exam codes of the searched papers, at the same index as their names in
        /// listDownloadPaper, so a selected index maps straight to a code.
        /// </summary>
        List<string> downloadableExam= new List<string>();
        /// <summary>
        /// Held codes split from the user's ExamPapersHold value in Load.
        /// </summary>
        string[] exCode;
        /// <summary>
        /// Exam codes of the held papers, at the same index as their names in listMyPaper; Load and
        /// btnDownload_Click add to it, and a deleted paper is removed from both together.
        /// </summary>
        List<string> examCode = new List<string>();

        /// <summary>
        /// Username whose papers are listed and recorded; Load queries with it, so it has to be set
        /// before Load runs, and a null value is sent as an empty string.
        /// </summary>
        public string acc_username;
        public MyExamPaperUC()
        {
            // Must run first, since clearAll and the tooltip calls below use the controls it
            // creates.
            InitializeComponent();
            this.Hide();
            // Blanks the sample values the designer puts in the detail labels, so nothing shows
            // until a paper is selected.
            clearAll();
            // Only created here; the handlers open and close it as they need it.
            conn = new SqlConnection(path);
            tTListDownload.SetToolTip(listMyPaper, "View your downloaded paper here.");
            tTListDownloadable.SetToolTip(listDownloadPaper, "Select the paper appears here to download. (You need to enter exam code before selection)");
            tTbtnCancel.SetToolTip(btnCancel, "Cancel selection");
            tTDownload.SetToolTip(btnDownload, "Download the selected paper");
        }

        /// <summary>
        /// Empties every detail value and hides the "to" label, which a selection shows again; the
        /// lists and the Download button are left as they are.
        /// </summary>
        private void clearAll()
        {
            ExamNameDisplay.Text = "";
            ExamDateDisplay.Text = "";
            ExamStartTimeDisplay.Text = "";
            lblTo.Hide();
            ExamEndTimeDisplay.Text = "";
            ExamDurationDisplay.Text = "";
            ExamSetterDisplay.Text = "";
            OtherDetailsDisplay.Text = "";
            RecordingDisplay.Text = "";
            ExamCodeDisplay.Text = "";
            MarkDisplay.Text = "";
        }

        private void MyExamPaperUC_Load(object sender, EventArgs e)
        {
            conn.Open();
            this.Hide();
            // ExamPapersHold holds the user's paper codes joined by commas, as btnDownload_Click
            // writes them.
            cmd = new SqlCommand("Select ExamPapersHold from RegistrationTb Where User_Username = @username", conn);
            cmd.Parameters.AddWithValue("@username", acc_username ?? "");
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            dt = new DataTable();
            adapter.Fill(dt);
            // Reads the first matching row; an empty value means the user holds no papers and both
            // lists stay empty.
            if (Convert.ToString(dt.Rows[0][0]) != "")
            {
                string papersHold = Convert.ToString(dt.Rows[0][0]);
                // For example "CS1,CS2" becomes ["CS1", "CS2"], and each code is looked up in turn
                // below.
                exCode = papersHold.Split(',');
                dt = new DataTable();
                for (int i = 0; i < exCode.Length; i++)
                {
                    cmd = new SqlCommand("Select * from CreatedExamPaperDetailsTb Where Exam_Code = @code",
                        conn);
                    cmd.Parameters.AddWithValue("@code", exCode[i]);
                    adapter = new SqlDataAdapter(cmd);
                    // Every Fill appends into the same dt, so dt collects the detail rows of all
                    // held papers together.
                    // examCode is kept in the same order as the items in listMyPaper.
                    // SelectedIndexChanged uses the list index to find a paper's code here, so a
                    // code with no detail row, which gets no item, gets no entry either.
                    if (adapter.Fill(dt) > 0)
                        examCode.Add(exCode[i]);
                }

                // Rows come in the order the codes were filled, so item i of listMyPaper matches
                // examCode[i].
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column 9 holds the username of the paper's creator; when it is the current
                    // user, the name gets the " (Your Paper)" suffix that btnDownload_Click also
                    // checks for.
                    if (Convert.ToString(dt.Rows[i][9]) != acc_username)
                    {
                        listMyPaper.Items.Add(Convert.ToString(dt.Rows[i][0]));
                    }
                    else
                    {
                        listMyPaper.Items.Add(Convert.ToString(dt.Rows[i][0]) + " (Your Paper)");
                    }
                }
            }
            conn.Close();

            // Sets the exact placeholder string that txtSearchBox_MouseClick and
            // StartExPanel_MouseClick compare against, replacing the designer's text.
            txtSearchBox.Text = "Search exam code here...";
            txtSearchBox.ForeColor = Color.DimGray;
            // Download stays off until a paper is picked in the downloadable list.
            btnDownload.Enabled = false;
            btnDownload.BackColor = Color.DarkGray;
        }

        private void listMyPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A held paper is not downloaded again, so Download is turned off whatever happens
            // below.
            btnDownload.Enabled = false;
            btnDownload.BackColor = Color.DarkGray;
            int selectedROW = listMyPaper.SelectedIndex;
            // ClearSelected and Cancel raise this event with -1, which falls through here and does
            // nothing.
            if (selectedROW != -1 && selectedROW < listMyPaper.Items.Count)
            {
                // Clearing the other list fires its handler with -1, which it ignores, so only one
                // list shows a selection at a time.
                listDownloadPaper.ClearSelected();
                try
                {
                    conn.Open();
                    DataTable setter = new DataTable();
                    cmd = new SqlCommand(
                        "Select * from CreatedExamPaperDetailsTb Where Exam_Code = @code", conn);
                    // The list index picks the code from examCode, which is kept in the same order
                    // as the list items.
                    cmd.Parameters.AddWithValue("@code", examCode[selectedROW]);
                    DataTable paper = new DataTable();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    adapter.Fill(paper);
                    if (paper.Rows.Count > 0)
                    {
                        cmd = new SqlCommand(
                            "Select User_FirstName, User_LastName from RegistrationTb Where User_Username = @username", conn);
                        // Column 9 is the creator's username, used to look up the setter's first
                        // and last name.
                        cmd.Parameters.AddWithValue("@username", Convert.ToString(paper.Rows[0][9]));
                        adapter = new SqlDataAdapter(cmd);
                        adapter.Fill(setter);
                        conn.Close();
                        string startTime = Convert.ToString(paper.Rows[0][6]);
                        // Times are stored as "HH:mm" text and split into hour and minute parts.
                        string[] startEx = startTime.Split(':');
                        string endTime = Convert.ToString(paper.Rows[0][7]);
                        string[] endEx = endTime.Split(':');

                        // Difference in minutes, e.g. 13:00 to 15:30 gives (15 - 13) * 60 + 30 - 0
                        // = 150.
                        int minutes = (Convert.ToInt32(endEx[0]) - Convert.ToInt32(startEx[0])) * 60 +
                                      Convert.ToInt32(endEx[1]) - Convert.ToInt32(startEx[1]);

                        // 61 to 119 minutes uses the singular "hour": 90 gives "(1 hour 30
                        // minutes)"; 150 takes the next branch and gives "(2 hours 30 minutes)".
                        if (minutes > 60 && minutes < 120)
                        {
                            ExamDurationDisplay.Text = "(" + Convert.ToString(minutes / 60) + " hour " +
                                                       Convert.ToString(minutes % 60) + " minutes)";
                        }
                        else if (minutes >= 120)
                        {
                            ExamDurationDisplay.Text = "(" + Convert.ToString(minutes / 60) + " hours " +
                                                       Convert.ToString(minutes % 60) + " minutes)";
                        }
                        else
                        {
                            // 60 minutes or fewer are shown as minutes only, e.g. 45 gives
                            // "(45minutes)".
                            ExamDurationDisplay.Text = "(" + Convert.ToString(minutes) + "minutes)";
                        }

                        ExamNameDisplay.Text = Convert.ToString(paper.Rows[0][0]);
                        ExamDateDisplay.Text = Convert.ToString(paper.Rows[0][1]);
                        ExamStartTimeDisplay.Text = Convert.ToString(paper.Rows[0][6]);
                        lblTo.Show();
                        ExamEndTimeDisplay.Text = Convert.ToString(paper.Rows[0][7]);
                        RecordingDisplay.Text = Convert.ToString(paper.Rows[0][3]);
                        OtherDetailsDisplay.Text = Convert.ToString(paper.Rows[0][4]);
                        // The setter query returns first name then last name, so this shows the
                        // last name first.
                        ExamSetterDisplay.Text = Convert.ToString(setter.Rows[0][1]) + " " +
                                                 Convert.ToString(setter.Rows[0][0]);
                        // Column 5 is the exam code; btnDownload_Click reads it back from this
                        // box.
                        ExamCodeDisplay.Text = Convert.ToString(paper.Rows[0][5]);
                        // Column 10 holds the total mark.
                        MarkDisplay.Text = paper.Rows[0][10] + " marks";
                    }
                    else
                    {
                        // The held code no longer has a details row, so the item and its examCode
                        // entry are both removed to keep the two in step.
                        MessageBox.Show("Sorry, this paper has been deleted by the creator.");
                        listMyPaper.Items.RemoveAt(listMyPaper.SelectedIndex);
                        examCode.Remove(examCode[selectedROW]);
                        conn.Close();
                    }
                }
                catch
                {
                    // Repeats the lookup without calling Open; a data adapter opens a closed
                    // connection for itself during Fill.
                    DataTable setter = new DataTable();
                    cmd = new SqlCommand(
                        "Select * from CreatedExamPaperDetailsTb Where Exam_Code = @code", conn);
                    cmd.Parameters.AddWithValue("@code", examCode[selectedROW]);
                    DataTable paper = new DataTable();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    adapter.Fill(paper);
                    if (paper.Rows.Count > 0)
                    {
                        cmd = new SqlCommand(
                            "Select User_FirstName, User_LastName from RegistrationTb Where User_Username = @username", conn);
                        cmd.Parameters.AddWithValue("@username", Convert.ToString(paper.Rows[0][9]));
                        adapter = new SqlDataAdapter(cmd);
                        adapter.Fill(setter);
                        conn.Close();
                        string startTime = Convert.ToString(paper.Rows[0][6]);
                        string[] startEx = startTime.Split(':');
                        string endTime = Convert.ToString(paper.Rows[0][7]);
                        string[] endEx = endTime.Split(':');

                        int minutes = (Convert.ToInt32(endEx[0]) - Convert.ToInt32(startEx[0])) * 60 +
                                      Convert.ToInt32(endEx[1]) - Convert.ToInt32(startEx[1]);

                        if (minutes > 60 && minutes < 120)
                        {
                            ExamDurationDisplay.Text = "(" + Convert.ToString(minutes / 60) + " hour " +
                                                       Convert.ToString(minutes % 60) + " minutes)";
                        }
                        else if (minutes >= 120)
                        {
                            ExamDurationDisplay.Text = "(" + Convert.ToString(minutes / 60) + " hours " +
                                                       Convert.ToString(minutes % 60) + " minutes)";
                        }
                        else
                        {
                            ExamDurationDisplay.Text = "(" + Convert.ToString(minutes) + "minutes)";
                        }


                        ExamNameDisplay.Text = Convert.ToString(paper.Rows[0][0]);
                        ExamDateDisplay.Text = Convert.ToString(paper.Rows[0][1]);
                        ExamStartTimeDisplay.Text = Convert.ToString(paper.Rows[0][6]);
                        lblTo.Show();
                        ExamEndTimeDisplay.Text = Convert.ToString(paper.Rows[0][7]);
                        RecordingDisplay.Text = Convert.ToString(paper.Rows[0][3]);
                        OtherDetailsDisplay.Text = Convert.ToString(paper.Rows[0][4]);
                        ExamSetterDisplay.Text = Convert.ToString(setter.Rows[0][1]) + " " +
                                                 Convert.ToString(setter.Rows[0][0]);
                        ExamCodeDisplay.Text = Convert.ToString(paper.Rows[0][5]);
                        MarkDisplay.Text = paper.Rows[0][10] + " marks";
                    }
                    else
                    {
                        // Same removal as in the try block, keeping listMyPaper and examCode
                        // aligned.
                        MessageBox.Show("Sorry, this paper has been deleted by the creator.");
                        listMyPaper.Items.RemoveAt(listMyPaper.SelectedIndex);
                        examCode.Remove(examCode[selectedROW]);
                    }
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused; any other text is sent as the code.
            if (txtSearchBox.Text == "")
            {
                MessageBox.Show("Please enter the exam code before searching.");
            }
            else
            {
                conn.Open();
                cmd = new SqlCommand("Select * from CreatedExamPaperDetailsTb Where Exam_Code = @code", conn);
                // The typed text is matched as a whole exam code.
                cmd.Parameters.AddWithValue("@code", txtSearchBox.Text);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable paper = new DataTable();
                adapter.Fill(paper);
                conn.Close();
                if (paper.Rows.Count > 0)
                {
                    // Column 0 is the name shown in the list and column 5 is the code kept at the
                    // same index.
                    listDownloadPaper.Items.Add(Convert.ToString(paper.Rows[0][0]));
                    downloadableExam.Add(Convert.ToString(paper.Rows[0][5]));
                    // Empties the box, ready for the next code.
                    txtSearchBox.Clear();
                }
                else
                {
                    MessageBox.Show("No such exam found, please check if the exam code is correct.");
                }
            }
        }

        /// <summary>
        /// Clears the detail panel and both selections, and disables Download as nothing is
        /// shown. The resulting SelectedIndexChanged events get -1 and do nothing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            clearAll();
            btnDownload.Enabled = false;
            btnDownload.BackColor = Color.DarkGray;
            listDownloadPaper.ClearSelected();
            listMyPaper.ClearSelected();
        }

        private void listDownloadPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedROW = listDownloadPaper.SelectedIndex;
            if (selectedROW != -1 && selectedROW < listDownloadPaper.Items.Count)
            {
                // Clearing the held list fires its handler with -1, which does nothing, so it
                // doesn't turn Download off again.
                listMyPaper.ClearSelected();
                // Download is enabled before the lookup; the deleted-paper branch below turns it
                // off again.
                btnDownload.Enabled = true;
                btnDownload.BackColor = Color.Lime;
                try
                {
                    conn.Open();
                    cmd = new SqlCommand(
                        "Select * from CreatedExamPaperDetailsTb Where Exam_Code = @code", conn);
                    // The list index picks the code from downloadableExam, which is aligned with
                    // the list items.
                    cmd.Parameters.AddWithValue("@code", downloadableExam[selectedROW]);
                    DataTable setter = new DataTable();
                    DataTable paper = new DataTable();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    adapter.Fill(paper);
                    if (paper.Rows.Count == 0)
                    {
                        // A paper deleted after it was searched leaves the list, as a deleted held
                        // paper does, and cannot be downloaded.
                        conn.Close();
                        btnDownload.Enabled = false;
                        btnDownload.BackColor = Color.DarkGray;
                        MessageBox.Show("Sorry, this paper has been deleted by the creator.");
                        downloadableExam.RemoveAt(selectedROW);
                        listDownloadPaper.Items.RemoveAt(selectedROW);
                        return;
                    }
                    cmd = new SqlCommand(
                        "Select User_FirstName, User_LastName from RegistrationTb Where User_Username = @username", conn);
                    cmd.Parameters.AddWithValue("@username", Convert.ToString(paper.Rows[0][9]));
                    adapter = new SqlDataAdapter(cmd);
                    // Column 9 names the creator; the setter table gets their first and last name,
                    // shown below last name first.
                    adapter.Fill(setter);
                    conn.Close();
                    string startTime = Convert.ToString(paper.Rows[0][6]);
                    string[] startEx = startTime.Split(':');
                    string endTime = Convert.ToString(paper.Rows[0][7]);
                    string[] endEx = endTime.Split(':');

                    // Same "HH:mm" difference as for held papers, e.g. 09:00 to 10:45 gives 105,
                    // shown as "(1 hour 45 minutes)".
                    int minutes = (Convert.ToInt32(endEx[0]) - Convert.ToInt32(startEx[0])) * 60 +
                                  Convert.ToInt32(endEx[1]) - Convert.ToInt32(startEx[1]);

                    if (minutes > 60 && minutes < 120)
                    {
                        ExamDurationDisplay.Text = "(" + Convert.ToString(minutes / 60) + " hour " +
                                                   Convert.ToString(minutes % 60) + " minutes)";
                    }
                    else if (minutes >= 120)
                    {
                        ExamDurationDisplay.Text = "(" + Convert.ToString(minutes / 60) + " hours " +
                                                   Convert.ToString(minutes % 60) + " minutes)";
                    }
                    else
                    {
                        ExamDurationDisplay.Text = "(" + Convert.ToString(minutes) + "minutes)";
                    }

                    ExamNameDisplay.Text = Convert.ToString(paper.Rows[0][0]);
                    ExamDateDisplay.Text = Convert.ToString(paper.Rows[0][1]);
                    ExamStartTimeDisplay.Text = Convert.ToString(paper.Rows[0][6]);
                    lblTo.Show();
                    ExamEndTimeDisplay.Text = Convert.ToString(paper.Rows[0][7]);
                    RecordingDisplay.Text = Convert.ToString(paper.Rows[0][3]);
                    OtherDetailsDisplay.Text = Convert.ToString(paper.Rows[0][4]);
                    ExamSetterDisplay.Text = Convert.ToString(setter.Rows[0][1]) + " " + Convert.ToString(setter.Rows[0][0]);
                    // btnDownload_Click records this code, so it must be the code of the paper
                    // shown.
                    ExamCodeDisplay.Text = Convert.ToString(paper.Rows[0][5]);
                    MarkDisplay.Text = paper.Rows[0][10] + " marks";
                }
                catch
                {
                    // Repeats the lookup without calling Open; Fill opens a closed connection for
                    // itself.
                    cmd = new SqlCommand(
                        "Select * from CreatedExamPaperDetailsTb Where Exam_Code = @code", conn);
                    cmd.Parameters.AddWithValue("@code", downloadableExam[selectedROW]);
                    DataTable setter = new DataTable();
                    DataTable paper = new DataTable();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    adapter.Fill(paper);
                    cmd = new SqlCommand(
                        "Select User_FirstName, User_LastName from RegistrationTb Where User_Username = @username", conn);
                    cmd.Parameters.AddWithValue("@username", Convert.ToString(paper.Rows[0][9]));
                    adapter = new SqlDataAdapter(cmd);
                    adapter.Fill(setter);
                    conn.Close();
                    string startTime = Convert.ToString(paper.Rows[0][6]);
                    string[] startEx = startTime.Split(':');
                    string endTime = Convert.ToString(paper.Rows[0][7]);
                    string[] endEx = endTime.Split(':');

                    int minutes = (Convert.ToInt32(endEx[0]) - Convert.ToInt32(startEx[0])) * 60 +
                                  Convert.ToInt32(endEx[1]) - Convert.ToInt32(startEx[1]);

                    if (minutes > 60 && minutes < 120)
                    {
                        ExamDurationDisplay.Text = "(" + Convert.ToString(minutes / 60) + " hour " +
                                                   Convert.ToString(minutes % 60) + " minutes)";
                    }
                    else if (minutes >= 120)
                    {
                        ExamDurationDisplay.Text = "(" + Convert.ToString(minutes / 60) + " hours " +
                                                   Convert.ToString(minutes % 60) + " minutes)";
                    }
                    else
                    {
                        ExamDurationDisplay.Text = "(" + Convert.ToString(minutes) + "minutes)";
                    }

                    ExamNameDisplay.Text = Convert.ToString(paper.Rows[0][0]);
                    ExamDateDisplay.Text = Convert.ToString(paper.Rows[0][1]);
                    ExamStartTimeDisplay.Text = Convert.ToString(paper.Rows[0][6]);
                    lblTo.Show();
                    ExamEndTimeDisplay.Text = Convert.ToString(paper.Rows[0][7]);
                    RecordingDisplay.Text = Convert.ToString(paper.Rows[0][3]);
                    OtherDetailsDisplay.Text = Convert.ToString(paper.Rows[0][4]);
                    ExamSetterDisplay.Text = Convert.ToString(setter.Rows[0][1]) + " " + Convert.ToString(setter.Rows[0][0]);
                    ExamCodeDisplay.Text = Convert.ToString(paper.Rows[0][5]);
                    MarkDisplay.Text = paper.Rows[0][10] + " marks";
                }
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // A paper counts as held when its displayed name matches an item, with or without the
            // " (Your Paper)" suffix.
            if (listMyPaper.Items.Contains(ExamNameDisplay.Text) || listMyPaper.Items.Contains(ExamNameDisplay.Text + " (Your Paper)"))
            {
                MessageBox.Show("The exam paper is downloaded already.");
            }
            else
            {
                // The name and code are added together so listMyPaper and examCode stay aligned.
                listMyPaper.Items.Add(ExamNameDisplay.Text);
                examCode.Add(ExamCodeDisplay.Text);
                conn.Open();
                cmd = new SqlCommand("Select ExamPapersHold from RegistrationTb Where User_Username = @username", conn);
                cmd.Parameters.AddWithValue("@username", acc_username ?? "");
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                // With no codes held yet, the code is written alone so the stored list doesn't
                // start with a comma.
                if (Convert.ToString(dt.Rows[0][0]) == "")
                {
                    cmd = new SqlCommand("Update RegistrationTb Set ExamPapersHold = @code Where User_Username = @username", conn);
                    cmd.Parameters.AddWithValue("@code", ExamCodeDisplay.Text);
                    cmd.Parameters.AddWithValue("@username", acc_username ?? "");
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Otherwise ",code" is appended, e.g. "CS1" becomes "CS1,CS2", which matches
                    // the Split(',') in Load.
                    cmd = new SqlCommand("Update RegistrationTb Set ExamPapersHold = ExamPapersHold + ',' + @code Where User_Username = @username ", conn);
                    cmd.Parameters.AddWithValue("@code", ExamCodeDisplay.Text);
                    cmd.Parameters.AddWithValue("@username", acc_username ?? "");
                    cmd.ExecuteNonQuery();
                }
                // Downloaders keeps the usernames of everyone who downloaded the paper, joined by
                // commas in the same way.
                cmd = new SqlCommand("Select Downloaders from CreatedExamPaperDetailsTb Where Exam_Code = @code", conn);
                cmd.Parameters.AddWithValue("@code", ExamCodeDisplay.Text);
                adapter = new SqlDataAdapter(cmd);
                dt = new DataTable();
                adapter.Fill(dt);
                // An empty Downloaders value is set to the username alone; otherwise ",username"
                // is appended below.
                if (Convert.ToString(dt.Rows[0][0]) == "")
                {
                    cmd = new SqlCommand("Update CreatedExamPaperDetailsTb Set Downloaders = @username Where Exam_Code = @code", conn);
                    cmd.Parameters.AddWithValue("@username", acc_username ?? "");
                    cmd.Parameters.AddWithValue("@code", ExamCodeDisplay.Text);
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd = new SqlCommand("Update CreatedExamPaperDetailsTb Set Downloaders = Downloaders + ',' + @username Where Exam_Code = @code", conn);
                    cmd.Parameters.AddWithValue("@username", acc_username ?? "");
                    cmd.Parameters.AddWithValue("@code", ExamCodeDisplay.Text);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                MessageBox.Show("The exam paper has been downloaded and has added into the downloaded paper list.");
            }
        }

        private void txtSearchBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the box only while it shows the placeholder, so text the user has typed is
            // kept.
            if (txtSearchBox.Text == "Search exam code here...")
            {
                txtSearchBox.Text = "";
                txtSearchBox.ForeColor = Color.Black;
            }
        }

        private void txtSearchBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the box runs the same search as the button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Clicking the panel's background with an empty search box puts the placeholder back.
        /// </summary>
        private void StartExPanel_MouseClick(object sender, MouseEventArgs e)
        {
            if (txtSearchBox.Text == "")
            {
                // Removes focus from the search box so the grey placeholder is not edited in
                // place.
                ActiveControl = null;
                txtSearchBox.Text = "Search exam code here...";
                txtSearchBox.ForeColor = Color.DimGray;
            }
        }
    }
}
