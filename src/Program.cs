using System;
using System.Windows.Forms;

namespace BriroRen
{
    /// <summary>
    /// Starts one screen from the command line, in place of the larger program's menu:
    /// create|edit &lt;username&gt; &lt;examCode&gt;, or papers &lt;username&gt;.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args.Length == 3 && args[0] == "create")
                Application.Run(new ExamCreationForm { acc_username = args[1], examName = args[2] });
            else if (args.Length == 3 && args[0] == "edit")
                Application.Run(new ExamEditingForm { acc_username = args[1], examCode = args[2] });
            else if (args.Length == 2 && args[0] == "papers")
                Application.Run(PapersWindow(args[1]));
            else
                Console.Error.WriteLine("usage: ExamPapers create|edit <username> <examCode> | papers <username>");
        }

        /// <summary>
        /// A plain window hosting My Exam Paper. The page hides itself in its own Load handler, so
        /// the host shows it again once that has run.
        /// </summary>
        public static Form PapersWindow(string username)
        {
            MyExamPaperUC page = new MyExamPaperUC { acc_username = username };
            Form host = new Form { Text = "My Exam Paper", ClientSize = page.Size };
            host.Controls.Add(page);
            page.Load += (s, e) => page.Show();
            host.Load += (s, e) => page.Show();
            return host;
        }
    }
}
