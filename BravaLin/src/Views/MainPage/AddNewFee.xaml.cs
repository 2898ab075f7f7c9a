/*
 * Shows a popup for adding a new fee to a site or editing an existing one, and grows it into view
 * on creation. Done checks that a description was picked, then posts a new price or saves the
 * changed one. Price text is turned into an integer number of hundredths by StringToPrice. New
 * prices go into the local Prices database and are handed to the price view and
 * SiteContentUploader. Edits are written on a background thread and the UI is updated on the main
 * thread. Closing animates the popup out, then removes it from BackStack and from the main page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Core;
using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.SiteDetails;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddNewFee : ContentView, IBackable
    {
        /// <summary>
        /// Picks the title and whether Done calls PostPrice or SavePrice.
        /// </summary>
        bool IsNew = true;

        /// <summary>
        /// The starting price in hundredths and the starting description; SavePrice compares
        /// against them to skip unchanged saves, and restores them when a save fails.
        /// </summary>
        int originalValue;
        string originalText = "";

        const string DefaultButton = "Choose a Description";

        SitePriceViewModel priceViewModel;
        SitePricesView priceView;

        /// <summary>
        /// price is in hundredths: 1250 shows "12.50", while zero or a negative value leaves the
        /// entry empty; a desc equal to DefaultButton keeps the label's placeholder colour.
        /// </summary>
        public AddNewFee(SitePriceViewModel viewmodel = null, SitePricesView view = null, string desc = DefaultButton, int price = 0, bool IsNew = true)
        {
            InitializeComponent();

            // The popup stays on BackStack until the disappear animation ends in OnBackPressed.
            BackStack.Add(this);

            if (viewmodel != null)
            {
                priceViewModel = viewmodel;
            }

            if (view != null)
            {
                priceView = view;
            }

            this.IsNew = IsNew;

            if (IsNew)
            {
                LblTitle.Text = "Add New Fee";
            }
            else
            {
                LblTitle.Text = "Update Fee";
            }

            LblDesc.Text = desc;
            if (desc != DefaultButton)
            {
                LblDesc.TextColor = WikiColor.Black;
            }

            EntPrice.Text = (price > 0) ? (price / 100.0).ToSafeString("0.00") : "";

            originalText = desc;
            originalValue = price;

            // Grows the popup from half to full scale over 250 ms with a spring easing.
            var appear = new MyAnimation(vscale => GrdPopup.Scale = vscale, 0.5, 1);
            appear.Commit(this, "Appear", ViewMotion.FrameRate, 250, Easing.SpringOut);
        }

        void BtnBack_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        public void OnBackPressed()
        {
            // Opacity reaches zero once x hits 0.8, while the scale keeps shrinking towards half.
            ViewMotion.Animate(this, "Disappear", x =>
            {
                Opacity = 1.0 - Math.Min(1.0, x / 0.8);

                GrdPopup.Scale = MathEx.Lerp(1.0, 0.5, x, Easing.SinIn);

            }, 250, () =>
            {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // Leaves a 15-unit margin each side and caps the popup at 400; a width of 360 gives
            // 330.
            GrdPopup.WidthRequest = Math.Min(Width - 30, 400);
        }

        void BtnDone_Clicked(object sender, EventArgs e)
        {
            if (LblDesc.Text == DefaultButton)
            {
                FlashError(GrdDesc, "CHOOSE A DESCRIPTION!");
                return;
            }

            // Blocks a second tap while saving; SavePrice enables the popup again when the text is
            // empty or the save fails.
            GrdPopup.IsEnabled = false;

            if (IsNew)
            {
                PostPrice(LblDesc.Text.Trim(), EntPrice.Text == null ? "" : EntPrice.Text.Trim());
            }
            else
            {
                SavePrice(originalText, originalValue, LblDesc.Text.Trim(), EntPrice.Text == null ? "" : EntPrice.Text.Trim());
            }
        }

        /// <summary>
        /// Needs priceView bound to a SiteViewModel; the admin flag records whether the current
        /// user is an admin for that site's loader.
        /// </summary>
        public void PostPrice(string text, string price)
        {
            if (priceView == null)
            {
                return;
            }

            var model = priceView.BindingContext as SiteViewModel;

            if (model == null)
            {
                return;
            }

            var siteId = model.Site.SafeId;
            var admin = model.Loader.IsAdmin(User.Me.Id);

            text = text.ToSafeText(false, false);
            var value = StringToPrice(price);

            Post(siteId, admin, text, value);
        }

        /// <summary>
        /// Returns false only for a description that is empty after cleaning. An unchanged fee
        /// returns true and closes the popup.
        /// </summary>
        bool SavePrice(string originalText, int originalValue, string txt, string val)
        {
            var text = txt.ToSafeText(false, false);
            var value = StringToPrice(val);

            if (text.Length == 0)
            {
                GrdPopup.IsEnabled = true;
                return false;
            }

            // If neither description nor value changed, the popup just closes without writing
            // anything.
            if (text != originalText || value != originalValue)
            {
                var wheel = PopupBox.Wheel(MainPageView.Current);

                // The view model is changed before saving so the write carries the new values; the
                // failure branch puts the originals back.
                priceViewModel.SitePrice.Text = text;
                priceViewModel.SitePrice.Value = value;

                Task.Run(async () =>
                {
                    // A price that SiteContentUploader reports as uploading is treated as a failed
                    // edit and rolled back.
                    bool success = !SiteContentUploader.IsUploading(priceViewModel.SitePrice);

                    // Negative ids come from GetNewNegativeId in Post; such rows are only updated
                    // in the local Prices database and count as a success, while other prices
                    // succeed only if Upload returns true.
                    if (success && priceViewModel.SitePrice.Id < 0)
                    {
                        Database.Prices.Open(true, () => Database.Prices.Update(priceViewModel.SitePrice));
                    }
                    else if (success)
                    {
                        success = priceViewModel.SitePrice.Upload(false);
                    }

                    // Hiding the wheel, refreshing cells and showing messages must run on the main
                    // thread, after the background work.
                    await TaskEx.WaitForMainThread(() =>
                    {
                        wheel.Hide();

                        if (success)
                        {
                            priceViewModel.RefreshContent();

                            if (priceView != null)
                            {
                                priceView.UpdateCell(priceViewModel);
                                priceView.ReloadCells();
                            }

                            OnBackPressed();
                        }
                        else
                        {
                            GrdPopup.IsEnabled = true;

                            priceViewModel.SitePrice.Text = originalText;
                            priceViewModel.SitePrice.Value = originalValue;

                            PopupBox.Message(MainPageView.Current, "Sorry", "The price was not able to be updated.\nPlease try again later.", "Ok", (b, w, t) => { });
                        }
                    });
                });
            }
            else
            {
                OnBackPressed();
            }

            return true;
        }

        /// <summary>
        /// Gives the value in hundredths, rounded half up; "1,250.5" becomes "1250.5", then
        /// 125050.0 + 0.5, which truncates to 125050.
        /// </summary>
        public static int StringToPrice(string s)
        {
            // Remove everything that isnt a number or a decimal point.
            for (int i = s.Length - 1; i >= 0; i--)
            {
                char c = s[i];

                if (c < '0' || c > '9')
                {
                    if (c != '.')
                    {
                        s = s.Substring(0, i) + s.Substring(i + 1);
                    }
                }
            }

            return (int)((s.ToDouble() * 100.0) + 0.5);
        }

        void Post(int siteId, bool admin, string text, int value)
        {
            // Id 0 is a placeholder, replaced below by a new negative id before the insert.
            var price = new SitePrice
            {
                Id = 0,
                SiteId = siteId,
                UserId = User.Me.Id,
                User = User.Me,
                Admin = admin,
                Time = Time.NowUTC,
                Ups = 0,
                Downs = 0,
                Text = text,
                Value = value
            };

            Task.Run(() =>
            {
                // The insert runs on a worker thread; once it is done, the main thread adds the
                // price to the view and queues it with SiteContentUploader.
                Database.Prices.Open(() =>
                {
                    price.Id = Database.Prices.GetNewNegativeId();
                    Database.Prices.Insert(price);
                });
                
                Device.BeginInvokeOnMainThread(() =>
                {
                    priceView.PostPrice(price);
                    SiteContentUploader.Add(price);
                });
            });
            
            // Closes at once, without waiting for the insert or the queueing.
            OnBackPressed();
        }

        /// <summary>
        /// Clears any earlier error marker in g first, so repeated taps leave just one marker.
        /// </summary>
        void FlashError(Grid g, string v)
        {
            RemoveErrors(g);

            g.Children.Add(new InputError("CHOOSE A DESCRIPTION!")
            {
                Margin = new Thickness(0, 0, 6, 0)
            });
        }

        void RemoveErrors(Grid g)
        {
            // Backwards removal keeps the remaining indices valid.
            for (int i = g.Children.Count - 1; i >= 0; i--)
            {
                if (g.Children[i] is InputError)
                {
                    g.Children.RemoveAt(i);
                }
            }
        }

        void BtnDescription_Clicked(object sender, EventArgs e)
        {
            // The type comes from the edited price's view model, or else from the site of the
            // price view; it stays -1 when neither exists, and then the picker does not open.
            int type = -1;

            if (priceViewModel != null)
            {
                type = priceViewModel.Type;
            }
            else if (priceView != null)
            {
                var model = priceView.BindingContext as SiteViewModel;

                if (model != null)
                {
                    type = model.Site.Type.Id;
                }
            }

            if (type >= 0)
            {
                RemoveErrors(GrdDesc);

                // The current description is passed as the preselection unless it is the
                // placeholder; an empty choice restores the placeholder in light gray.
                new PricePrefabs().SelectPrefabs(type, LblDesc.Text != DefaultButton ? LblDesc.Text : "", null, text =>
                {
                    LblDesc.Text = text.Length > 0 ? text : DefaultButton;
                    LblDesc.TextColor = text.Length > 0 ? WikiColor.Black : Color.LightGray;
                });
            }
        }

        void EntPrice_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Undoes an edit that makes the text longer than four characters without a decimal
            // point: "12345" is rejected, while "1234.5" is kept.
            if (e.NewTextValue != null && e.NewTextValue.Length > 4 && !e.NewTextValue.Contains("."))
            {
                var input = sender as InputBoxView;

                input.Text = e.OldTextValue;
            }
        }
    }
}
