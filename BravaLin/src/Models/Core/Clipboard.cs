/*
 * Wraps the platform's IClipboard from DependencyService: text is written and read asynchronously,
 * while HasText is checked synchronously.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    public static class Clipboard
    {
        public interface IClipboard
        {
            bool HasText { get; }
            Task SetTextAsync(string text);
            Task<string> GetTextAsync();
        }

        private static readonly IClipboard iClipboard = DependencyService.Get<IClipboard>();

        public static Task SetTextAsync(string text)
        {
            return iClipboard.SetTextAsync(text);
        }

        /// <summary>
        /// The platform is queried again on every read.
        /// </summary>
        public static bool HasText => iClipboard.HasText;

        public static Task<string> GetTextAsync()
        {
            return iClipboard.GetTextAsync();
        }
    }
}
