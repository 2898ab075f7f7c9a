namespace BravaLin.ViewModels
{
    /// <summary>
    /// A word many reviews of a site use, and how many use it.
    /// </summary>
    public class SiteCommentCommonWordsViewModel : ViewModel
    {
        public string Text { get; }
        public int Count { get; }

        public SiteCommentCommonWordsViewModel(string text, int count)
        {
            Text = text;
            Count = count;
        }

        public string GetText => "\"" + Text + "\"";

        public string GetReviewCount => Count + (Count == 1 ? " review" : " reviews");
    }
}
