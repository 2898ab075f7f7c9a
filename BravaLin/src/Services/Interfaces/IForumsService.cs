using BravaLin.ViewModels;
using Xamarin.Forms;

namespace BravaLin.Services.Interfaces
{
    public interface IForumsService
    {
        /// <summary>
        /// isThread tells whether a whole thread is reported rather than one post.
        /// </summary>
        void ReportContent(ForumPostViewModel postVM, View view, bool isThread);
    }
}
