/*
 * A popup where the user picks a description and enters a price for a site fee, then either
 * creates a new fee or edits an existing one. The constructor fills the fields, adds the view to
 * the back stack and fades it in. OnBackPressed fades it out and then removes it from the back
 * stack and the main page. Done checks the description, then creates a fee through PostPrice or
 * saves an edit through SavePrice. Prices are held as integer hundredths and shown with two
 * decimals.
 */
using System;
using System.Threading.Tasks;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddNewFee : ContentView, IBackable
	{
		readonly bool IsNew;
		readonly int originalValue;
		readonly SitePriceViewModel priceViewModel;
		readonly SitePricesView priceView;
		readonly string originalText = "";
		/// <summary>
		/// Done treats a button that still shows this placeholder as having no description chosen.
		/// </summary>
		String DefaultButton = AppResources.Button_ChooseADescription;
		public AddNewFee(SitePriceViewModel viewmodel = null, SitePricesView view = null, string desc = null, int price = 0, bool IsNew = true)
		{
			InitializeComponent();
			BackStack.Add(this);
			if (desc == null) desc = DefaultButton;

			if (viewmodel != null) priceViewModel = viewmodel;
			if (view != null){ priceView = view;}

			this.IsNew = IsNew;
			if (IsNew) LblTitle.Text = AppResources.SiteDetails_AddNewFee_Title1;
			else LblTitle.Text = AppResources.SiteDetails_AddNewFee_Title2;

			BtnDesc.Text = desc;

			// A real description gets plain, left-aligned black text; the placeholder keeps its
			// default look.
			if (desc != DefaultButton)
			{
				BtnDesc.TextColor = WikiColor.Black;
				BtnDesc.FontAttributes = FontAttributes.None;
				BtnDesc.HorizontalTextAlignment = TextAlignment.Start;
			}

			// Hundredths become text, so 1250 shows as "12.50"; zero or a negative price leaves
			// the box empty.
			EntPrice.Text = price > 0 ? (price / 100.0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : "";

			// SavePrice uses these to spot an unchanged edit and to restore the view model if the
			// upload fails.
			originalText = desc;
			originalValue = price;

			// Animate
			TaskEx.DelayRun(Device.RuntimePlatform == Device.Android ? 100 : 0, () =>
			{
				ViewMotion.Animate(this, "Appear", x =>
				{
					BackgroundColor = Color.FromRgba(0.0, 0.0, 0.0, x * 0.75);
					GrdPopup.Opacity = x;
					GrdPopup.Scale = MathEx.Lerp(1.1, 1.0, x, Easing.SinOut);
				}, 200);
			});
		}
		void BtnBack_Clicked(object sender, EventArgs e)
		{
			OnBackPressed();
		}

		public void OnBackPressed()
		{
			ViewMotion.Animate(this, "Disappear", x =>
			{
				BackgroundColor = Color.FromRgba(0.0, 0.0, 0.0, 0.75 - (x * 0.75));
				GrdPopup.Opacity = 1.0 - x;
				GrdPopup.Scale = MathEx.Lerp(1.0, 0.9, x, Easing.SinIn);
			}, 200, () =>
			{
				// The popup is removed only after the fade-out ends, so the animation can finish.
				BackStack.Remove(this);
				MainPageView.Current.RemovePopupView(this, true);
			});
		}

		void BtnDone_Clicked(object sender, EventArgs e)
		{
			if (BtnDesc.Text == DefaultButton)
			{
				LblDescriptionValidation.Text = AppResources.Lbl_ValidationFieldRequired;
				return;
			}
			// This blocks further taps while saving; SavePrice turns input back on when it fails.
			GrdPopup.InputTransparent = true;
			if (IsNew)
			{
				PostPrice(BtnDesc.Text.Trim(), EntPrice.Text == null ? "" : EntPrice.Text.Trim());
			}
			else
			{
				SavePrice(originalText, originalValue, BtnDesc.Text.Trim(), EntPrice.Text == null ? "" : EntPrice.Text.Trim());
			}
		}

		public void PostPrice(string text, string price)
		{
			if (priceView != null)
			{
				var site = priceView.BindingContext as Site;
				if (site != null)
				{
					var siteId = site.SafeId;
					bool admin = site.Loader.IsAdmin(User.Me.Id);
					text = text.ToSafeText(false);
					int value = StringToPrice(price);

					Post(siteId, admin, text, value);
				}
			}
		}
		bool SavePrice(string originalText, int originalValue, string txt, string val)
		{
			string txtSafe = txt.ToSafeText(false);
			int valInt = StringToPrice(val);

			// If nothing changed, the popup just closes and nothing is uploaded.
			if (originalValue == valInt && txtSafe == originalText)
			{
				OnBackPressed();
				return true; // No changes were made
			}
			// An empty description after cleaning turns input back on and leaves the popup open.
			if (txtSafe.Length == 0)
			{
				GrdPopup.IsEnabled = true;
				GrdPopup.InputTransparent = false;
				return false; // Fail
			}
			if (txtSafe != originalText || valInt != originalValue)
			{
				var wheel = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Message_PleaseWait);

				// The view model is changed before the upload so that Upload sends the new values.
				priceViewModel.SitePrice.Text = txtSafe;
				priceViewModel.SitePrice.Value = valInt;

				// Upload
				Task.Run(async () =>
				{
					// A price still waiting in the upload queue counts as a failure. A negative id
					// is only updated in the local database.
					bool success = !SiteContentUploader.IsUploading(priceViewModel.SitePrice);

					if (success && priceViewModel.SitePrice.Id < 0)
						Database.Prices.Open(true, () => { Database.Prices.Update(priceViewModel.SitePrice); });
					else if (success) success = priceViewModel.SitePrice.Upload(false);

					await TaskEx.WaitForMainThread(() =>
					{
						wheel.Hide();
						if (success)
						{
							priceViewModel.RefreshContent();
							priceView?.RefreshPrice(priceViewModel);
							OnBackPressed();
						}
						else
						{
							GrdPopup.IsEnabled = true;
							GrdPopup.InputTransparent = false;
							priceViewModel.SitePrice.Text = originalText;
							priceViewModel.SitePrice.Value = originalValue;
							PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_Sorry, AppResources.PopupBox_Message_PriceNotAbleToBeUpdated + "\n" + AppResources.PopupBox_Message_TryAgainLater);
						}
					});
				});
			}
			return true;
		}

		public static int StringToPrice(string s)
		{
			// The loop runs backwards so removing a character never shifts one it has not checked
			// yet. Only digits and '.' are kept, so "$12.34" becomes "12.34".
			for (int i = s.Length - 1; i >= 0; i--)
			{
				char c = s[i];
				if (c < '0' || c > '9') // Remove invalid characters
					if (c != '.') // Allow decimal point
						s = s.Substring(0, i) + s.Substring(i + 1);
			}
			// Adding 0.5 before the cast rounds to the nearest hundredth for non-negative values,
			// so 12.345 gives 1235.
			return (int)(s.ToDouble() * 100 + 0.5);
		}

		void Post(int siteId, bool admin, string text, int value)
		{
			var price = new SitePrice()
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
				Database.Prices.Open(() =>
				{
					// The new price gets a negative id from the local database before it is
					// inserted. Back on the main thread it is shown and queued for upload.
					price.Id = Database.Prices.GetNewNegativeId();
					Database.Prices.Insert(price);
				});
				Device.BeginInvokeOnMainThread(() =>
				{
					priceView.PostPrice(price);
					SiteContentUploader.Add(price);
				});
			});
			// The popup closes at once, without waiting for the background insert.
			OnBackPressed();
		}

		void FlashError(Grid g, string v)
		{
			// Old InputError children are removed first, so only one error shows.
			RemoveErrors(g);

			var error = new InputError(AppResources.FlashError_ChooseADescription.ToUpper()) { Margin = new Thickness(0.0, 0.0, 6.0, 0.0) };

			g.Children.Add(error);
		}
		void RemoveErrors(Grid g)
		{
			for (int i = g.Children.Count - 1; i >= 0; i--)
			{
				var child = g.Children[i] as InputError;
				if (child != null) g.Children.RemoveAt(i);
			}
		}

		void BtnDescription_Clicked(object sender, EventArgs e)
		{
			// -1 means no site type was found, and then the picker does not open.
			int typeId = -1;
			if (priceViewModel != null) typeId = priceViewModel.Type;
			else if (priceView != null && priceView.BindingContext is Site) typeId = (priceView.BindingContext as Site).Type.Id;

			if (typeId >= 0)
			{
				// The current description is offered as the starting choice. Picking empty text
				// brings back the placeholder and its styling.
				new PricePrefabs().SelectPrefabs(typeId, BtnDesc.Text != DefaultButton ? BtnDesc.Text : "", null, text =>
				{
					text = text.Trim();
					BtnDesc.Text = text.Length > 0 ? text : DefaultButton;
					BtnDesc.TextColor = text.Length > 0 ? WikiColor.Black : WikiColor.Blue;
					BtnDesc.FontAttributes = text.Length > 0 ? FontAttributes.None : FontAttributes.Bold;
					BtnDesc.HorizontalTextAlignment = text.Length > 0 ? TextAlignment.Start : TextAlignment.Center;
				});
			}
		}

		void EntPrice_TextChanged(object sender, TextChangedEventArgs e)
		{
			// A value longer than four characters with no decimal point is undone, so whole
			// amounts stay at 9999 or less.
			if (e.NewTextValue != null && e.NewTextValue.Length > 4 && !e.NewTextValue.Contains("."))
			{
				(sender as InputBoxView).Text = e.OldTextValue;
			}
		}
	}
}
