/*
 * Drives ExamCreationForm through the Ui helpers, with a fresh database for each test. Questions
 * are typed with the New buttons, read back by selecting list items, and saved by answering the
 * Finish prompt. The tests pin what goes into the per-exam table, named by the exam code plus Tb,
 * and what lands in CreatedExamPaperDetailsTb and RegistrationTb. They also check that a No
 * answer, or a write that fails, leaves all three as they were.
 */
using System.Windows.Forms;
using Xunit;
using static BriroRen.Tests.Ui;

namespace BriroRen.Tests
{
    public class ExamCreationFormTests
    {
        [Fact]
        public void New_buttons_write_questions_that_come_back_as_typed()
        {
            FreshDatabase();
            // No username or exam code is set here, because this test never saves.
            var form = Shown(new ExamCreationForm());
            try
            {
                Click(form, "btnNewMCQ");
                Write(form, "Capital of France?", 2, "Paris", "Rome", "Berlin");
                Tick(form, "A");
                Assert.False(Get<CheckBox>(form, "chkCorrectAnsB").Enabled); // an MCQ takes one answer
                Click(form, "btnNewMRQ");
                Write(form, "Which are primes?", 3, "2", "4", "5", "9");
                Tick(form, "AC");
                Click(form, "btnNewSE");
                Write(form, "Explain recursion.", 5);

                // Selecting a list item loads that question back into the editor. The indices
                // follow creation order: 0 is the MCQ, 1 the MRQ and 2 the essay.
                Select(form, 0);
                Assert.Equal("(MCQ)", Get<Label>(form, "lblQuestionType").Text);
                Assert.Equal("Capital of France?", Get<TextBox>(form, "txtQuestion").Text);
                Assert.Equal("Berlin", Get<TextBox>(form, "txtOptionC").Text);
                // Ticked reads the boxes in A..F order, so "A" means only A is ticked, with no
                // other box beside it.
                Assert.Equal("A", Ticked(form));
                Assert.Equal(2, Get<NumericUpDown>(form, "numMark").Value);
                Select(form, 1);
                Assert.Equal("(MRQ)", Get<Label>(form, "lblQuestionType").Text);
                Assert.Equal("Which are primes?", Get<TextBox>(form, "txtQuestion").Text);
                Assert.Equal("9", Get<TextBox>(form, "txtOptionD").Text);
                Assert.Equal("AC", Ticked(form));
                Assert.Equal(3, Get<NumericUpDown>(form, "numMark").Value);
                Select(form, 2);
                Assert.Equal("(Short Essay)", Get<Label>(form, "lblQuestionType").Text);
                Assert.Equal("Explain recursion.", Get<TextBox>(form, "txtQuestion").Text);
                // An essay hides the option boxes rather than only blanking them.
                Assert.False(Get<TextBox>(form, "txtOptionA").Visible);
                Assert.Equal(5, Get<NumericUpDown>(form, "numMark").Value);

                // an answered MCQ, then the essay, then a new MCQ: every answer box can be ticked again
                Select(form, 0);
                Select(form, 2);
                Click(form, "btnNewMCQ");
                // The disabling seen earlier for an MCQ with A ticked must not carry over to the
                // new MCQ.
                Assert.All("ABCDEF", letter => Assert.True(Get<CheckBox>(form, "chkCorrectAns" + letter).Enabled));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void Finish_and_Yes_saves_the_paper_its_total_and_the_creators_hold()
        {
            FreshDatabase();
            var form = Shown(new ExamCreationForm { acc_username = "alice", examName = "CS01" });
            // Randomise All Questions applies to the whole paper, so every saved row of this paper
            // stores RandomisedQuestion 1.
            Get<CheckBox>(form, "chkRandQuestion").Checked = true;
            Click(form, "btnNewMRQ");
            Write(form, "Which are primes?", 3, "2", "4", "5", "9", "11");
            // Five options fill A to E, and unticking Show F leaves OptionF blank in the saved
            // row.
            Get<CheckBox>(form, "chkShowOptionF").Checked = false;
            Tick(form, "ACE");
            Get<CheckBox>(form, "chkRandOptions").Checked = true;
            Click(form, "btnNewSE");
            Write(form, "Explain recursion.", 4);

            // messages[0] is the Finish prompt answered Yes, and messages[1] is the confirmation
            // that follows it.
            var messages = Answering(() => Click(form, "btnFinish"), "Yes");

            Assert.True(form.IsDisposed);
            Assert.Equal("All the questions have been saved. You can find them again in Edit Existing Paper.", messages[1]);
            var rows = Query("select * from [CS01Tb] order by QuestionNo").Rows;
            Assert.Equal(2, rows.Count);
            // The columns run QuestionNo, QuestionType, QuestionTitle, OptionA to OptionF,
            // RandomisedQuestion, RandomisedOptions, OptionsAns and Mark. QuestionNo is the list
            // position counted from 0, and the essay row keeps blank options and a blank answer.
            Assert.Equal("0|MRQ|Which are primes?|2|4|5|9|11||1|1|ACE|3", string.Join("|", rows[0].ItemArray));
            Assert.Equal("1|SE|Explain recursion.|||||||1|0||4", string.Join("|", rows[1].ItemArray));
            // The total is the sum of the two marks, 3 + 4 = 7.
            Assert.Equal("7", Scalar("select TotalMarks from CreatedExamPaperDetailsTb where Exam_Code = 'CS01'"));
            Assert.Equal("CS01", Scalar("select ExamPapersHold from RegistrationTb where User_Username = 'alice'"));

            // a second paper is added after the first
            form = Shown(new ExamCreationForm { acc_username = "alice", examName = "MA02" });
            Click(form, "btnNewSE");
            Write(form, "Prove it.", 1);
            Answering(() => Click(form, "btnFinish"), "Yes");
            // The second exam code is appended to the hold after a comma instead of replacing
            // CS01.
            Assert.Equal("CS01,MA02", Scalar("select ExamPapersHold from RegistrationTb where User_Username = 'alice'"));
            // This form left Randomise All Questions unticked, so its row stores 0.
            Assert.Equal("0", Scalar("select RandomisedQuestion from [MA02Tb]"));
        }

        [Fact]
        public void A_save_that_fails_partway_writes_nothing()
        {
            FreshDatabase();
            // The trigger aborts any update of RegistrationTb, the step that records the creator's
            // hold. The assertions below then show whether the other writes of the same save are
            // undone with it.
            Execute("create trigger hold_fails before update on RegistrationTb begin select raise(abort, 'disk full'); end");
            var form = Shown(new ExamCreationForm { acc_username = "alice", examName = "CS01" });
            try
            {
                Click(form, "btnNewSE");
                Write(form, "Explain recursion.", 4);

                // Failure captures the exception that the Finish handler raises, and the form
                // stays open for another try.
                Assert.Contains("disk full", Failure(() => Answering(() => Click(form, "btnFinish"), "Yes")).Message);

                Assert.False(form.IsDisposed);
                Assert.Equal("0", Scalar("select count(*) from sqlite_master where name = 'CS01Tb'"));
                // Neither the paper table nor the new total survives the failed save: CS01's
                // TotalMarks is still 0.
                Assert.Equal("0", Scalar("select TotalMarks from CreatedExamPaperDetailsTb where Exam_Code = 'CS01'"));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void Finish_and_No_keeps_the_screen_open_and_writes_nothing()
        {
            FreshDatabase();
            var form = Shown(new ExamCreationForm { acc_username = "alice", examName = "CS01" });
            try
            {
                Click(form, "btnNewSE");
                Write(form, "Explain recursion.", 4);

                Answering(() => Click(form, "btnFinish"), "No");

                // After No the form stays visible, no CS01Tb is created, and alice's hold is still
                // the empty string.
                Assert.True(form.Visible);
                Assert.Equal("0", Scalar("select count(*) from sqlite_master where name = 'CS01Tb'"));
                Assert.Equal("", Scalar("select ExamPapersHold from RegistrationTb where User_Username = 'alice'"));
            }
            finally { form.Dispose(); }
        }

        [Fact]
        public void Unticking_Show_on_a_saved_question_keeps_the_option_hidden()
        {
            FreshDatabase();
            var form = Shown(new ExamCreationForm { acc_username = "alice", examName = "CS01" });
            Click(form, "btnNewMCQ");
            Write(form, "Capital of France?", 2, "Paris", "Rome", "Berlin");
            Tick(form, "A");
            Click(form, "btnNewSE");
            Write(form, "Explain recursion.", 1);
            Select(form, 0);
            Get<CheckBox>(form, "chkShowOptionC").Checked = false;
            Select(form, 1);
            // Unticking Show C on a question already in the list, then moving away and back, must
            // keep the hidden state and must not bring back the Berlin text.
            Select(form, 0);

            Assert.False(Get<CheckBox>(form, "chkShowOptionC").Checked);
            Assert.Equal("", Get<TextBox>(form, "txtOptionC").Text);
            Answering(() => Click(form, "btnFinish"), "Yes");
            // The hidden option is also saved blank.
            Assert.Equal("", Scalar("select OptionC from [CS01Tb] where QuestionNo = 0"));
        }
    }
}
