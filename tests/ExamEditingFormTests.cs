/*
 * Opens ExamEditingForm on a paper CS01 laid down directly in SQL, then checks how edits,
 * deletions and additions reach the table when Finish is clicked. Saving goes through two Yes/No
 * prompts. Yes and Yes rewrite the table and the total, while Yes then No closes the form with
 * nothing written. A write that fails partway leaves the old rows. Rows renders the table as one
 * line per question, so whole papers compare as strings.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static BriroRen.Tests.Ui;

namespace BriroRen.Tests
{
    public class ExamEditingFormTests
    {
        /// <summary>A fresh database where paper CS01 holds three questions, then the editor opened on it.</summary>
        static ExamEditingForm OpenSavedPaper(int randomisedQuestion)
        {
            FreshDatabase();
            // The argument is written into the RandomisedQuestion column of every row, so a test
            // can see whether the editor reads and keeps that setting.
            string r = randomisedQuestion.ToString();
            // Question 0 is an MCQ worth 2 with answer A and randomised options. Question 1 is an
            // MRQ worth 3 with answer AC. Question 2 is an essay worth 5.
            Execute("create table [CS01Tb] (QuestionNo int, QuestionType varchar(3), QuestionTitle text, OptionA text, OptionB text, OptionC text, OptionD text, OptionE text, OptionF text, RandomisedQuestion int, RandomisedOptions int, OptionsAns varchar(6), Mark int);"
                + "insert into [CS01Tb] values (0, 'MCQ', 'Capital of France?', 'Paris', 'Rome', 'Berlin', '', '', '', " + r + ", 1, 'A', 2);"
                + "insert into [CS01Tb] values (1, 'MRQ', 'Which are primes?', '2', '4', '5', '9', '', '', " + r + ", 0, 'AC', 3);"
                + "insert into [CS01Tb] values (2, 'SE', 'Explain recursion.', '', '', '', '', '', '', " + r + ", 0, '', 5);");
            return Shown(new ExamEditingForm { acc_username = "alice", examCode = "CS01" });
        }

        static string Rows()
        {
            // Ordering by QuestionNo keeps the string stable whatever order the rows were written
            // in.
            return string.Join("\n", Query("select * from [CS01Tb] order by QuestionNo").Rows.Cast<DataRow>().Select(row => string.Join("|", row.ItemArray)));
        }

        [Fact]
        public void Changes_additions_and_deletions_replace_the_paper_on_Yes_and_Yes()
        {
            var form = OpenSavedPaper(0);
            Assert.Equal(3, Get<ListBox>(form, "listQuestion").Items.Count);
            Select(form, 0);
            Assert.Equal("Capital of France?", Get<TextBox>(form, "txtQuestion").Text);
            Assert.Equal("A", Ticked(form));
            // RandomisedOptions 1 in the stored row shows up as a ticked box.
            Assert.True(Get<CheckBox>(form, "chkRandOptions").Checked);
            Get<TextBox>(form, "txtQuestion").Text = "Capital of Italy?";
            Get<CheckBox>(form, "chkCorrectAnsA").Checked = false;
            Tick(form, "B");
            Select(form, 1);
            Assert.Equal("AC", Ticked(form));
            // Deleting the selected MRQ moves the essay into its place, so the editor shows the
            // essay at once.
            Answering(() => Click(form, "btnDelete"), "Yes");
            Assert.Equal(2, Get<ListBox>(form, "listQuestion").Items.Count);
            Assert.Equal("Explain recursion.", Get<TextBox>(form, "txtQuestion").Text);
            Select(form, 0);
            Select(form, 1);
            // A new MCQ made after passing through an MCQ with A ticked has every answer box
            // enabled.
            Click(form, "btnNewMCQ");
            Assert.All("ABCDEF", letter => Assert.True(Get<CheckBox>(form, "chkCorrectAns" + letter).Enabled));
            Write(form, "Pick one.", 4, "x", "y");
            Tick(form, "B");

            // Both prompts are answered Yes, and the last message is the save confirmation.
            var messages = Answering(() => Click(form, "btnFinish"), "Yes", "Yes");

            Assert.True(form.IsDisposed);
            Assert.Equal("All the changes have been saved.", messages.Last());
            // The rows are renumbered 0 to 2 after the deletion. The edited MCQ keeps its
            // RandomisedOptions 1, and the new MCQ stores only B.
            Assert.Equal("0|MCQ|Capital of Italy?|Paris|Rome|Berlin||||0|1|B|2\n"
                + "1|SE|Explain recursion.|||||||0|0||5\n"
                + "2|MCQ|Pick one.|x|y|||||0|0|B|4", Rows());
            // The new total is 2 + 5 + 4 = 11.
            Assert.Equal("11", Scalar("select TotalMarks from CreatedExamPaperDetailsTb where Exam_Code = 'CS01'"));
        }

        [Fact]
        public void A_save_that_fails_partway_keeps_the_old_questions()
        {
            var form = OpenSavedPaper(0);
            string before = Rows();
            // The trigger aborts the insert of QuestionNo 1 partway through the rewrite. If the
            // old rows survive, the rewrite was undone as a whole.
            Execute("create trigger insert_fails before insert on [CS01Tb] when NEW.QuestionNo = 1 begin select raise(abort, 'disk full'); end");
            Select(form, 2);
            Get<TextBox>(form, "txtQuestion").Text = "Changed.";

            Assert.Contains("disk full", Failure(() => Answering(() => Click(form, "btnFinish"), "Yes", "Yes")).Message);

            Assert.Equal(before, Rows());
            // The total is still 0, not the new sum.
            Assert.Equal("0", Scalar("select TotalMarks from CreatedExamPaperDetailsTb where Exam_Code = 'CS01'"));

            // saving again (Mono's second Close skips FormClosing, so it is raised directly) counts each mark once
            Execute("drop trigger insert_fails");
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Answering(() => typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { closing }), "Yes", "Yes");
            Assert.Equal("Changed.", Scalar("select QuestionTitle from [CS01Tb] where QuestionNo = 2"));
            // The total is 2 + 3 + 5 = 10. A total added on top of the failed attempt would show
            // more.
            Assert.Equal("10", Scalar("select TotalMarks from CreatedExamPaperDetailsTb where Exam_Code = 'CS01'"));
            form.Dispose();
        }

        [Fact]
        public void Yes_then_No_closes_and_writes_nothing()
        {
            var form = OpenSavedPaper(0);
            string before = Rows();
            Select(form, 2);
            Get<TextBox>(form, "txtQuestion").Text = "Changed.";

            // A No at the second prompt still closes the form.
            Answering(() => Click(form, "btnFinish"), "Yes", "No");

            Assert.True(form.IsDisposed);
            Assert.Equal(before, Rows());
            Assert.Equal("0", Scalar("select TotalMarks from CreatedExamPaperDetailsTb where Exam_Code = 'CS01'"));
        }

        [Fact]
        public void Unticking_Show_clears_the_option_and_it_stays_hidden()
        {
            var form = OpenSavedPaper(0);
            Select(form, 0);
            Get<CheckBox>(form, "chkShowOptionC").Checked = false;
            // Unticking Show C disables the box and clears its text at once.
            Assert.False(Get<TextBox>(form, "txtOptionC").Enabled);
            Assert.Equal("", Get<TextBox>(form, "txtOptionC").Text);
            Select(form, 2);
            Select(form, 0);
            Assert.False(Get<CheckBox>(form, "chkShowOptionC").Checked);
            Assert.Equal("", Get<TextBox>(form, "txtOptionC").Text);

            Answering(() => Click(form, "btnFinish"), "Yes", "Yes");
            Assert.Equal("", Scalar("select OptionC from [CS01Tb] where QuestionNo = 0"));
        }

        [Fact]
        public void Saving_an_edit_keeps_Randomise_All_Questions()
        {
            var form = OpenSavedPaper(1);
            // RandomisedQuestion 1 in the stored rows ticks Randomise All Questions when the form
            // loads.
            Assert.True(Get<CheckBox>(form, "chkRandQuestion").Checked);
            Select(form, 2);
            Get<TextBox>(form, "txtQuestion").Text = "Explain recursion briefly.";

            Answering(() => Click(form, "btnFinish"), "Yes", "Yes");
            // After the save, all three rows keep the value 1, not only the edited one.
            Assert.Equal("3", Scalar("select count(*) from [CS01Tb] where RandomisedQuestion = 1"));
        }
    }
}
