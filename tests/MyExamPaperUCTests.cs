/*
 * Hosts MyExamPaperUC in Program.PapersWindow and checks its two lists: the papers the user holds,
 * and papers found by an exam code search that can then be downloaded. Details joins the ten
 * detail controls with "|", so one string pins every field. The download test also checks that the
 * user's hold and the paper's Downloaders column each gain the code or name only once.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static BriroRen.Tests.Ui;

namespace BriroRen.Tests
{
    public class MyExamPaperUCTests
    {
        static string Details(Form window)
        {
            // This order sets how the expected strings below read: name, date, start, end,
            // duration, setter, marks, recording, other details and code.
            return string.Join("|", new[] { "ExamNameDisplay", "ExamDateDisplay", "ExamStartTimeDisplay", "ExamEndTimeDisplay", "ExamDurationDisplay",
                "ExamSetterDisplay", "MarkDisplay", "RecordingDisplay", "OtherDetailsDisplay", "ExamCodeDisplay" }.Select(name => Get<Control>(window, name).Text));
        }

        [Fact]
        public void The_page_lists_held_papers_and_shows_the_selected_ones_details()
        {
            FreshDatabase();
            // ZZ99 has no detail row: it gets no list item, and the codes behind the items stay in step
            Execute("update RegistrationTb set ExamPapersHold = 'MA02,ZZ99,CS01' where User_Username = 'bob'; update CreatedExamPaperDetailsTb set TotalMarks = 40 where Exam_Code = 'CS01'");
            var window = Shown(Program.PapersWindow("bob"));
            try
            {
                Assert.True(window.Controls.OfType<MyExamPaperUC>().Single().Visible);
                var list = Get<ListBox>(window, "listMyPaper");
                // The items follow the hold's order, MA02 before CS01. The MA02 item carries a
                // "(Your Paper)" suffix that its name field in Details leaves out.
                Assert.Equal(new[] { "MA1101 Quiz (Your Paper)", "CS1231 Final" }, list.Items.Cast<string>());

                // Selecting a held paper opens no message box.
                Assert.Empty(Answering(() => list.SelectedIndex = 1));
                Assert.Equal("CS1231 Final|30/6/2027|13:00|15:30|(2 hours 30 minutes)|Tan Alice|40 marks|Yes|Closed book|CS01", Details(window));
                list.SelectedIndex = 0;
                Assert.Equal("MA1101 Quiz|2/7/2027|09:00|10:30|(1 hour 30 minutes)|Lee Bob|0 marks|No|Calculators allowed|MA02", Details(window));
                // Download stays disabled while a paper from the held list is selected.
                Assert.False(Get<Button>(window, "btnDownload").Enabled);
            }
            finally { window.Dispose(); }
        }

        [Fact]
        public void A_searched_paper_is_downloaded_once()
        {
            FreshDatabase();
            Execute("update CreatedExamPaperDetailsTb set Downloaders = 'bob' where Exam_Code = 'CS01'");
            var window = Shown(Program.PapersWindow("carol"));
            try
            {
                var search = Get<TextBox>(window, "txtSearchBox");
                search.Text = "";
                // An empty search box only brings up a prompt, and an unknown code adds nothing to
                // the found list.
                Assert.Equal(new[] { "Please enter the exam code before searching." }, Answering(() => Click(window, "btnSearch")));
                search.Text = "ZZ99";
                Assert.Equal(new[] { "No such exam found, please check if the exam code is correct." }, Answering(() => Click(window, "btnSearch")));
                var found = Get<ListBox>(window, "listDownloadPaper");
                Assert.Empty(found.Items);

                search.Text = "CS01";
                // Pressing Enter in the search box, key '\r', runs the same search as the button.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(search, new object[] { new KeyPressEventArgs('\r') });
                Assert.Equal(new[] { "CS1231 Final" }, found.Items.Cast<string>());
                // a searched paper that is deleted before it is selected leaves the list
                search.Text = "MA02";
                Click(window, "btnSearch");
                Execute("delete from CreatedExamPaperDetailsTb where Exam_Code = 'MA02'");
                // The paper is deleted between the search and the selection, so selecting the
                // stale item warns and drops it from the list.
                Assert.Equal(new[] { "Sorry, this paper has been deleted by the creator." }, Answering(() => found.SelectedIndex = 1));
                Assert.Equal(new[] { "CS1231 Final" }, found.Items.Cast<string>());
                Assert.False(Get<Button>(window, "btnDownload").Enabled);

                found.SelectedIndex = 0;
                // The details show 0 marks here because this test never sets TotalMarks.
                Assert.Equal("CS1231 Final|30/6/2027|13:00|15:30|(2 hours 30 minutes)|Tan Alice|0 marks|Yes|Closed book|CS01", Details(window));
                Assert.True(Get<Button>(window, "btnDownload").Enabled);
                Click(window, "btnCancel");
                // Cancel turns Download off until a paper is selected again.
                Assert.False(Get<Button>(window, "btnDownload").Enabled);
                found.SelectedIndex = 0;

                Answering(() => Click(window, "btnDownload"));
                Assert.Equal(new[] { "CS1231 Final" }, Get<ListBox>(window, "listMyPaper").Items.Cast<string>());
                Assert.Equal("CS01", Scalar("select ExamPapersHold from RegistrationTb where User_Username = 'carol'"));
                // carol is appended after the existing downloader with a comma.
                Assert.Equal("bob,carol", Scalar("select Downloaders from CreatedExamPaperDetailsTb where Exam_Code = 'CS01'"));

                // A second download of the same code only warns, and neither the list nor the
                // columns grow.
                Assert.Equal(new[] { "The exam paper is downloaded already." }, Answering(() => Click(window, "btnDownload")));
                Assert.Single(Get<ListBox>(window, "listMyPaper").Items);
                Assert.Equal("CS01", Scalar("select ExamPapersHold from RegistrationTb where User_Username = 'carol'"));
                Assert.Equal("bob,carol", Scalar("select Downloaders from CreatedExamPaperDetailsTb where Exam_Code = 'CS01'"));
            }
            finally { window.Dispose(); }
        }
    }
}
