/*
 * A popup for editing a trip's name, public flag, fuel economy, fuel price and cover photo. The
 * constructor puts the view on the back stack and shows the stored per-litre values in the user's
 * fuel system. Saving converts the fields back to km per litre and price per litre and, if a photo
 * was picked, encodes it to bytes first. Inside the planner database callback it creates the trip
 * if none was passed, applies the changes and saves. The image file is then written on a
 * background task, and the popup closes on the main thread. Closing animates out, removes the view
 * and hands the trip and view model to the callback.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.Navigation;
using BravaLin.Models.Core.Portables.MetaDataReader;
using BravaLin.Models.Databases;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditTitleView : ContentView, Models.Core.IBackable
    {
        /// <summary>
        /// Null when a new trip is being created; FinishSaving stores the created trip here, so the
        /// close callback and the public link then see it.
        /// </summary>
        Models.Planner.Trip trip;
        readonly TripTitleViewModel vm;
        readonly Action<Models.Planner.Trip, TripTitleViewModel> callback;

        /// <summary>
        /// Clipped gallery photo picked but not yet saved; it is destroyed when another photo
        /// replaces it.
        /// </summary>
        object newImage;

        /// <summary>
        /// A picked photo must be at least this size and is clipped to exactly this size.
        /// </summary>
        const int ImageWidth = 700, ImageHeight = 400;

        /// <summary>
        /// Image info joined with ", " from the last picked photo; the trip gets it only when image
        /// bytes are saved.
        /// </summary>
        string metadata;

        public EditTitleView(Models.Planner.Trip trip, TripTitleViewModel vm, Action<Models.Planner.Trip, TripTitleViewModel> callback)
		{
            this.trip = trip;
            this.vm = vm;
            this.callback = callback;

			InitializeComponent ();

            BackStack.Add(this);

            // Metric shows Km/L, Imperial shows mi/L, and any other system, such as USImperial,
            // shows mi/gal.
            var economyLabel = TripPlanner.FuelSystem == FuelSystems.Imperial ? "mi/L" : "mi/gal";
            LblFuelEconomy.Text = TripPlanner.FuelSystem == FuelSystems.Metric ? "Km/L" : economyLabel;

            LblFuelCost.Text = WikiSettings.Currency + "/" + (TripPlanner.FuelSystem == FuelSystems.USImperial ? "gal" : "L");

            // Factor from stored km/L to the displayed unit: 1 for Metric, 0.621371 (miles per km)
            // for Imperial, and 2.352146 (US mpg per km/L) otherwise. For example, 10 km/L shows
            // as 23.52 mi/gal. BtnSave_Clicked divides by the same factor.
            var miToKmConversion = TripPlanner.FuelSystem == FuelSystems.Imperial ? 0.621371 : 2.352146;
            var kmConversionRate = TripPlanner.FuelSystem == FuelSystems.Metric ? 1 : miToKmConversion;

            // Invariant N2 inserts ',' group separators, which are stripped so the text parses
            // back: 1234.5 becomes "1,234.50" and then "1234.50".
            TxtFuelEconomy.Text = trip == null ? "0.00" : (trip.KmPerLitre * kmConversionRate).ToString("N2", CultureInfo.InvariantCulture).Replace(",", string.Empty);

            // Litres per US gallon, so 1.50 per litre shows as 5.68 per gallon; other systems keep
            // per-litre prices.
            var usGallonConversion = TripPlanner.FuelSystem == FuelSystems.USImperial ? 3.78541 : 1;

            TxtFuelPrice.Text = trip == null ? "0.00" : (trip.PricePerLitre * usGallonConversion).ToString("N2", CultureInfo.InvariantCulture).Replace(",", string.Empty);

            // A new trip has no public link yet and shows a default image.
            if (trip == null)
            {
                BtnOpenPublicLink.IsVisible = false;
                ImgPhoto.Source = "tripimage.jpg";
            }

            // Reads trip.Flags, so passing a view model requires passing a trip.
            if (vm != null) {
                BindingContext = vm;
                ChkPublic.IsChecked = (trip.Flags & TripFlags.Public) != 0;
            }

            // Over 200 ms the backdrop darkens to 75% black while the popup fades in and shrinks
            // from 1.1 to 1.
            ViewMotion.Animate(this, "Appear", x =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);

                GrdPopup.Opacity = x;
                GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
            }, 200);
        }

        /// <summary>
        /// The reverse animation scales the popup to 0.9. Only after it finishes is the view
        /// removed and the callback given the current trip, which may be newly created.
        /// </summary>
        public void OnBackPressed()
        {
            ViewMotion.Animate(this, "Disappear", x =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, .75 - (x * 0.75));

                GrdPopup.Opacity = 1 - x;
                GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
            }, 200, () =>
            {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);

				callback?.Invoke(trip, vm);
            });
        }

        void BtnCancel_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        void BtnSave_Clicked(object sender, EventArgs e)
        {
            // A blank name flashes a required error and nothing is saved.
            var name = TxtName.Text.ToSafeText(false);

            if (string.IsNullOrWhiteSpace(name))
            {
                TxtName.FlashError(AppResources.FlashError_Required.ToUpper());
                return;
            }

            var isPublic = ChkPublic.IsChecked;

            var kmPerLitreInput = TxtFuelEconomy.Text.ToDouble();
            var pricePerLitreInput = TxtFuelPrice.Text.ToDouble();

            var miToKmConversion = TripPlanner.FuelSystem == FuelSystems.Imperial ? 0.621371 : 2.352146;
            var kmConversionRate = TripPlanner.FuelSystem == FuelSystems.Metric ? 1 : miToKmConversion;
            // Zero or negative entries are stored as 0. Other entries are divided by the display
            // factor, the inverse of the constructor's conversion.
            var kmPerLitre = kmPerLitreInput <= 0 ? 0 : kmPerLitreInput / kmConversionRate;

            var usGallonConversion = TripPlanner.FuelSystem == FuelSystems.USImperial ? 3.78541 : 1;
            var pricePerLitre = pricePerLitreInput <= 0 ? 0 : pricePerLitreInput / usGallonConversion;

            Settings.Commit();

            // When called from the public link button, the popup stays open so the link choices
            // can show.
            var close = sender != BtnOpenPublicLink;

            // Encoding runs through a callback, so saving continues only once the bytes are ready.
            if (newImage != null)
                newImage.ToFileBytes(true, bytes =>
                {
                    FinishSaving(name, kmPerLitre, pricePerLitre, isPublic, bytes, close);
                });
            else FinishSaving(name, kmPerLitre, pricePerLitre, isPublic, null, close);
        }

        /// <summary>
        /// Trip changes run only inside the OpenDatabase callback. The file write stays off the
        /// main thread, and closing is marshalled back to the main thread after it.
        /// </summary>
        void FinishSaving(string name, double kmPerLitre, double pricePerLitre, bool isPublic, byte[] bytes, bool close)
        {
            TripPlanner.OpenDatabase(() =>
            {
                if (trip == null)
                {
                    // The new trip is added to the planner's list and kept in the field for later
                    // saves and the callback.
                    trip = TripPlanner.NewTrip(name);
                    TripPlanner.Trips.Add(trip);
                }

                trip.ChangeName(name);
                trip.ChangeFlags(TripFlags.Public, isPublic);
                trip.ChangeEconomy(kmPerLitre, pricePerLitre);

                if (bytes != null)
                    trip.ChangeImage(metadata);

                Database.Planner.SaveTrip(trip);

                Task.Run(() =>
                {
                    if (bytes != null)
                        FileLoader.WriteBytesToFile(trip.ImageFile, false, bytes, 0, bytes.Length);

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (close)
                            OnBackPressed();
                    });
                });
            });
        }

        /// <summary>
        /// An account id of 0 shows the sign-in message, and any id at or below 0 unchecks the box.
        /// The link button is enabled and coloured blue only while the box stays checked.
        /// </summary>
        void ChkPublic_Changed()
        {
            if (ChkPublic.IsChecked && User.AccountId == 0)
                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_Sorry,
                    AppResources.PopupBox_Message_TripPlannerPublicTripNotSignedIn);

            if (ChkPublic.IsChecked && User.AccountId <= 0)
            {
                ChkPublic.IsChecked = false;
                return;
            }

            BtnOpenPublicLink.IsEnabled = ChkPublic.IsChecked;
            BtnOpenPublicLink.TextColor = BtnOpenPublicLink.IsEnabled ? WikiColor.Blue : WikiColor.LightGray;
        }

        /// <summary>
        /// The popup is disabled, the trip is saved without closing, and the link is built from the
        /// planner URL, code, user id and trip id. Choice 0 opens the link and choice 1 copies it.
        /// </summary>
        void BtnOpenPublicLink_Clicked(object sender, EventArgs e)
        {
            GrdPopup.IsEnabled = false;

            BtnSave_Clicked(sender, e);

            var url = WikiSettings.UrlPlanner + WikiSettings.Code + "/" + trip.UserId + "/" + trip.Id;
            
            PopupBox.List(MainPageView.Current, AppResources.Button_OpenInBrowserQuestion, url, 
                new []{ AppResources.Button_Open, AppResources.Button_CopyToClipboard}, 
                _tapCallback: (box, which, text ) =>
            {
                if (which == 0)
                    Launcher.OpenUrl(url);

                if (which == 1)
                {
                    Clipboard.SetTextAsync(url);
                    Toast.Show(MainPageView.Current, AppResources.Toast_LinkCopiedToClipboard, 2000);
                }
            });

            // Re-enabling only after 500 ms blocks repeated taps while the save and list popup
            // start.
            TaskEx.DelayRun(500, () =>
            {
                GrdPopup.IsEnabled = true;
            });
        }

        /// <summary>
        /// Needs photo and media permission. Photos smaller than 700×400 are rejected, and others
        /// are clipped to 700×400 and shown.
        /// </summary>
        async void BtnCoverPhoto_Clicked(object sender, EventArgs e)
        {
            await PermissionCheck.RequestPhotoAndMediaReadCheck(status =>
            {
                if (status)
                {
                    Photo.Gallery(src =>
                    {
                        var ims = new ImageSet(src);
                        metadata = string.Join(", ", ims.Info);
                        ims.Photo.GetSize(out var width, out var height);
                        if (width < ImageWidth || height < ImageHeight)
                        {
                            PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_UnusablePhoto,
                                AppResources.PopupBox_Message_PhotoSize_TripPlanner);
                            return;
                        }

                        var previous = newImage;
                        newImage = ims.Photo.ClipImage(ImageWidth, ImageHeight);
                        // ClipImage may return the same object, and destroying it then would free
                        // the image about to be displayed.
                        if (newImage != ims.Photo)
                            ims.Photo.Destroy();

                        ImgPhoto.Image = newImage;

                        // The earlier pick is freed only after the new image is on screen.
                        previous?.Destroy();
                    });
                }
                else Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature,
                    AppResources.Lbl_MediaPhoto), 4000);
            });
        }

        /// <summary>
        /// AllowDecimalPoint rejects signs and spaces, so "-1" reverts. "1,5" is accepted as 1.5,
        /// while "1,2,3" becomes "1.2.3" and reverts.
        /// </summary>
        void TxtFuelEconomy_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Empty text is allowed so the field can be cleared. Any other text that does not
            // parse as a decimal number, with '.' or ',' as the mark, reverts to the old text.
            // Both fuel fields share this handler.
            if (e.NewTextValue.Length > 0 && !double.TryParse(e.NewTextValue.Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out _))
                ((InputBoxView)sender).Text = e.OldTextValue;
        }

        void BtnFuelHelp_Clicked(object sender, System.EventArgs e)
        {
            // Shows the fuel economy help with a single Ok button.
            PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_FuelEconomyHelp, AppResources.PopupBox_Message_FuelEconomyHelp, null, false, AppResources.Button_Ok);
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }

		void FuelEconomy_Focused(object sender, FocusEventArgs e)
		{
			// Selecting the "0.00" placeholder on focus lets the first keystroke replace it.
			if ((sender as InputBoxView).Text == "0.00")
				(sender as InputBoxView).SelectAll();
		}
	}
}
