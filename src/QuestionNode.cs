namespace BriroRen
{
    /// <summary>
    /// One question slot of an exam paper, as the creation and editing forms keep it in memory.
    /// </summary>
    public class QuestionNode
    {
        public int Idx;
        public string QType;
        public string QuestionTitle;
        public string OptionA;
        public string OptionB;
        public string OptionC;
        public string OptionD;
        public string OptionE;
        public string OptionF;
        public bool ShowOptionC;
        public bool ShowOptionD;
        public bool ShowOptionE;
        public bool ShowOptionF;
        public bool RandOptions;
        public string Ans = "";
        public int Mark;
    }
}
