/*
 * Shows a titled message popup over the current main page, and can be called from any thread.
 */
using BravaLin.Common.Interfaces;
using BravaLin.Localization;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;

namespace BravaLin.Services
{
    public class AppDialogService : IAppDialogService
    {
        public void DisplayMessage(string title, string message, string ok = null)
        {
            // A null button label falls back to the localized OK text.
            ok = ok ?? AppResources.Button_Ok;
            
            Device.BeginInvokeOnMainThread(() => PopupBox.Message(MainPageView.Current, title, message, null, false, ok));
        }
    }
}
