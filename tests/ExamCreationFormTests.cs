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

                Select(form, 0);
                Assert.Equal("(MCQ)", Get<Label>(form, "lblQuestionType").Text);
                Assert.Equal("Capital of France?", Get<TextBox>(form, "txtQuestion").Text);
                Assert.Equal("Berlin", Get<TextBox>(form, "txtOptionC").Text);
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
                Assert.False(Get<TextBox>(form, "txtOptionA").Visible);
                Assert.Equal(5, Get<NumericUpDown>(form, "numMark").Value);
            }
            finally { form.Dispose(); }
        }
    }
}
