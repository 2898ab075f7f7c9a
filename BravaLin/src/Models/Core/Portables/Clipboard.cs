using System.Threading.Tasks;
using Xamarin.Forms;

namespace BravaLin.Models.Core.Portables
{
    public static class Clipboard
    {
        /// <summary>
        /// Looked up once, at first use of Clipboard, so every call shares one platform
        /// implementation, and the platform project must register it before any clipboard call.
        /// </summary>
        private static readonly IClipboard iClipboard = DependencyService.Get<IClipboard>();

        #region Static Methods

        public static bool HasText => iClipboard.HasText;

        /// <summary>
        /// The returned task is passed through unawaited, so callers see the platform's completion
        /// and exceptions directly.
        /// </summary>
        public static Task SetTextAsync(string text) => iClipboard.SetTextAsync(text);

        public static Task<string> GetTextAsync() => iClipboard.GetTextAsync();

        #endregion

        #region Interfaces

        public interface IClipboard
        {
            bool HasText { get; }

            Task SetTextAsync(string text);

            Task<string> GetTextAsync();
        }

        #endregion
    }
}
