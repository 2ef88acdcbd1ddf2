namespace Expert_Blackjack_Tutor
{
    public partial class MainForm
    {
        /// <summary>
        /// One cell of a strategy table: the hint code, its text and the name of its video.
        /// </summary>
        public class HintCell
        {
            private readonly string hint;
            private readonly string hintText;
            private readonly string hintVideo;

            public HintCell(string hint, string hintText, string hintVideo)
            {
                this.hint = hint;
                this.hintText = hintText;
                this.hintVideo = hintVideo;
            }

            // The callers split this on ':' into the code, the text and the video.
            public string Hint()
            {
                return hint + ":" + hintText + ":" + hintVideo;
            }
        }
    }
}
