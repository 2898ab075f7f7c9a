using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.MainPage
{
    /// <summary>
    /// Covers the app once the Android trial has run out, offering the purchase and an activation
    /// code. It goes away only when the app is activated (Activation calls OnBackPressed then);
    /// the back button leaves it in place.
    /// </summary>
    public class AndroidTrial : ContentView, IBackable
    {
        public static AndroidTrial Current;

        public AndroidTrial()
        {
            Current = this;
            // Registering on BackStack sends the back button to OnBackPressed, which keeps this
            // cover up until the app is activated.
            BackStack.Add(this);
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.75);

            var btnBuy = new ButtonView2 { Text = AppResources.Button_Unlock, BackgroundColor = WikiColor.Blue, TextColor = Color.White };
            btnBuy.Clicked += (s, e) => Activation.BuyFromStore();
            var btnCode = new ButtonView2 { Text = AppResources.PopupBox_Title_ActivationCode, BackgroundColor = Color.White, TextColor = WikiColor.Blue };
            btnCode.Clicked += (s, e) => EnterCode();

            Content = new Frame
            {
                BackgroundColor = Color.White,
                Margin = new Thickness(20),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Content = new StackLayout
                {
                    Spacing = 15,
                    Children =
                    {
                        new Label { Text = AppResources.PopupBox_Title_TrialInfo, FontSize = WikiFont.Medium, FontAttributes = FontAttributes.Bold, TextColor = WikiColor.Black, HorizontalTextAlignment = TextAlignment.Center },
                        new Label { Text = AppResources.PopupBox_Message_TrialInfo_Expired, FontSize = WikiFont.Small, TextColor = WikiColor.Black, HorizontalTextAlignment = TextAlignment.Center },
                        btnBuy,
                        btnCode
                    }
                }
            };
        }

        private void EnterCode()
        {
            // Only button 0 with a non-blank code is used, and the code is trimmed. The result is
            // ignored here, because removal happens through OnBackPressed.
            PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_ActivationCode, _callback: (box, which, text) =>
            {
                if (which == 0 && !string.IsNullOrWhiteSpace(text))
                    Activation.UseCode(text.Trim(), success => { });
            });
        }

        public void OnBackPressed()
        {
            // Back presses do nothing until the app is activated.
            if (!Activation.IsActivated())
                return;
            // Leaves the back stack first, then the screen, and only then drops the Current
            // reference.
            BackStack.Remove(this);
            MainPageView.Current?.RemovePopupView(this, true);
            Current = null;
        }
    }
}
