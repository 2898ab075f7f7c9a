/*
 * Android IClipboard over the system ClipboardManager, with Task-returning methods that complete
 * synchronously.
 */
using Android.Content;
using Android.OS;
using System.Threading.Tasks;
using Android.App;
using static BravaLin.Models.Core.Clipboard;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Clipboard_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class Clipboard_Droid : IClipboard
	{
		private readonly ClipboardManager clipboardManager = (ClipboardManager)Application.Context.GetSystemService(Android.Content.Context.ClipboardService);

		public bool HasText => clipboardManager.HasPrimaryClip;

		public Task<string> GetTextAsync()
		{
			// Text of the first clip item, or null when there is no primary clip.
			return Task.FromResult(clipboardManager.PrimaryClip?.GetItemAt(0)?.Text);
		} 

		public Task SetTextAsync(string text)
		{
			// Replaces the primary clip with a plain-text clip labelled "Text".
			clipboardManager.PrimaryClip = ClipData.NewPlainText("Text", text);
			return Task.CompletedTask;
		}
	}
}
