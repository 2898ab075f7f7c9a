/*
 * A cell with a write-review button. A click first checks that the user is not a guest, then opens
 * a WriteReview popup tied to the enclosing SiteCommentsView. The showing flag and input
 * transparency block repeat clicks until a 500 ms delayed callback clears them. The owner can
 * switch the button between enabled and disabled looks through SetButtonEnable, and GetHeight
 * reports the shared static height.
 */
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewCommentCell : ContentView
    {
        /// <summary>
        /// Static and public, so every instance and GetHeight share and return the same value.
        /// </summary>
        public static double MinCellHeight = 45 + 14;

        /// <summary>
        /// True from the start of a click until the delayed reset runs, so clicks in that window
        /// are ignored.
        /// </summary>
        bool showing;
        public NewCommentCell()
        {
            InitializeComponent();
        }

        void BtnWriteReview_Clicked(object sender, System.EventArgs e)
        {
            if (!showing)
            {
                // The handler passes a call back to itself and stops here whenever the check
                // returns false.
                if (!User.EnsureNotGuestUser(() => BtnWriteReview_Clicked(sender, e)))
                {
                    return;
                }

                try
                {
                    showing = true;
                    // Taps pass through the button while the popup is being opened.
                    BtnMain.InputTransparent = true;
                    BtnMain.IsVisible = true;
                    // The nearest SiteCommentsView ancestor of the clicked element becomes the
                    // owner of the review popup.
                    SiteCommentsView sitePage = (sender as Element).GetParentView<SiteCommentsView>();
                    MainPageView.Current.AddPopupView(new WriteReview(null, sitePage, "", true), false);
                    // After 500 ms the button takes input again and the showing flag is cleared,
                    // so another click can open a popup.
                    TaskEx.DelayRun(500, () =>
                    {
                        try
                        {
                            BtnMain.InputTransparent = false;
                            BtnMain.IsVisible = true;
                            showing = false;
                        }
                        catch (System.Exception ex)
                        {
                            // Errors in the delayed reset are logged with the class name rather
                            // than thrown.
                            WikiAppCenter.LogError(ex, new System.Collections.Generic.Dictionary<string, string>
                            {
                                { "Class", nameof(NewCommentCell) }
                            });
                        }
                    });
                }
                catch (System.Exception ex)
                {
                    WikiAppCenter.LogError(ex, new System.Collections.Generic.Dictionary<string, string>
                    {
                        { "Class", nameof(NewCommentCell) }
                    });
                }
            }
        }

        public double GetHeight()
        {
            return MinCellHeight;
        }

        void ContentView_SizeChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The button stays visible in both states; the disabled state uses 0.8 opacity and a gray
        /// background.
        /// </summary>
        public void SetButtonEnable(bool isEnabled)
        {
            BtnMain.IsEnabled = isEnabled;
            BtnMain.IsVisible = true;
            if (isEnabled)
            {
                BtnMain.Opacity = 1;
                BtnMain.BackgroundColor = WikiColor.Blue;
            }
            else
            {
                BtnMain.Opacity = 0.8;
                BtnMain.BackgroundColor = WikiColor.Gray;
            }
        }
    }
}
