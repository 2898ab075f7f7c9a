/*
 * Shows a popup for saving the current filters under a name, with one button per existing name
 * when a non-empty list is passed in. Entering a new name or tapping an existing one ends in the
 * caller's callback receiving the name. If the name matches an existing one, the user is asked to
 * confirm the overwrite first. Every exit goes through OnBackPressed, which plays the fade-out and
 * then takes the popup off the back stack and the main page.
 */
using System;
using System.Collections.Generic;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SaveFilters : ContentView, IBackable
    {
        /// <summary>
        /// Holds the caller's list only when it has at least one entry; otherwise it stays null,
        /// and later checks test for both cases.
        /// </summary>
        readonly List<string> filters;
        readonly Action<string> callback;

        public SaveFilters(List<string> list, Action<string> callback)
        {
            InitializeComponent();

            // Registers the popup with the back stack so a back press is routed to OnBackPressed;
            // the popup is removed from it only after the close animation finishes.
            BackStack.Add(this);

            this.callback = callback;

            if (list != null && list.Count > 0)
            {
                filters = list;

                for (int i = 0; i < list.Count; i++)
                {
                    // A one-pixel separator goes above each name button, so every button has a
                    // line over it.
                    StkExisting.Children.Add(new BoxView { VerticalOptions = LayoutOptions.Start, HeightRequest = Display.OnePx, Color = WikiColor.LightGray, InputTransparent = true });

                    var button = new ButtonView2
                    {
                        VerticalOptions = LayoutOptions.Start,
                        HeightRequest = 45,
                        FontSize = WikiFont.Small,
                        TextColor = WikiColor.Blue,
                        Text = list[i],
                        HorizontalTextAlignment = TextAlignment.Start,
                        Padding = new Thickness(20, 0, 0, 0),
                    };
                    button.Clicked += Btn_Clicked;

                    StkExisting.Children.Add(button);
                }
            }

            // Hides the list area when no names were passed, so a null list and an empty list look
            // the same.
            GrdList.IsVisible = filters != null && filters.Count > 0;

            // Called directly so the margins and list height are set before the first size event
            // arrives.
            ContentView_SizeChanged(null, null);

            TaskEx.DelayRun(Device.RuntimePlatform == Device.Android ? 100 : 10, () =>
            {
                ViewMotion.Animate(this, "Appear",
                    x =>
                    {
                        // With x = 0.5, the backdrop alpha is 0.375 and the popup is half faded
                        // in; it scales from 1.1 down to 1.
                        BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);

                        GrdPopup.Opacity = x;
                        GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
                    }, 200, () => { });
            });
        }

        void Btn_Clicked(object sender, EventArgs e)
        {
            // The confirmation message shows the button text as typed, but the callback gets the
            // ToSafeText result.
            var name = (sender as ButtonView2).Text;

            PopupBox.Question(
                MainPageView.Current,
                AppResources.PopupBox_Title_OverwriteExistingQuestion,
                $"{AppResources.PopupBox_Message_Overwrite}:\n{name}",
                null,
                null,
                AppResources.Button_No,
                AppResources.Button_Save,
                null,
                null,
                false,
                PopupBoxTransition.Present,
                (b, w, t) =>
                {
                    if (w == PopupBox.Ok)
                    {
                        var text = name.ToSafeText(false);

                        // The close animation starts before the callback runs.
                        OnBackPressed();

                        callback(text);
                    }
                });
        }

        public void OnBackPressed()
        {
            // Disabling the popup stops further taps from firing while it fades out.
            GrdPopup.IsEnabled = false;

            ViewMotion.Animate(
                this,
                "Disappear",
                x =>
                {
                    // Reverses the appear animation: the backdrop alpha goes from 0.75 to 0, and
                    // the popup shrinks toward 0.9.
                    BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);

                    GrdPopup.Opacity = 1 - x;
                    GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
                },
                200,
                () =>
                {
                    BackStack.Remove(this);

                    MainPageView.Current.RemovePopupView(this, true);
                });
        }

        void BtnCancel_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        void BtnDone_Clicked(object sender, EventArgs e)
        {
            if (TxtInput.Text != null && TxtInput.Text.Length > 0)
            {
				var name = TxtInput.Text.ToSafeText(false);

				// The converted name can be empty even when the raw input was not, and then
				// nothing happens.
				if (name.Length > 0)
				{
					void complete()
					{
						OnBackPressed();

						callback(name); 
					}

					// The converted name is compared exactly against the existing names; the first
					// match asks for confirmation and returns, so complete runs at most once.
					if (filters != null && filters.Count > 0)
					{
						foreach (var item in filters)
						{
							if (item == name)
							{
								PopupBox.Question(
                                    MainPageView.Current,
									AppResources.PopupBox_Title_OverwriteExistingQuestion,
									$"{AppResources.PopupBox_Message_Overwrite}:\n{name}",
									null,
									null,
								AppResources.Button_No,
								AppResources.Button_Save,
									null,
									null,
									false,
									PopupBoxTransition.Present,
									(b, w, t) =>
									{
										if (w == PopupBox.Ok)
										{
											complete();
										}
									});

								return;
							}
						}
					}

					// Reached only when no existing name matched, so it saves without asking.
					complete();
				}
			}
        }

        /***************/
        /**** Views ****/
        /***************/

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            if (filters != null && filters.Count > 0)
            {
                TxtInput.Margin = new Thickness(15, 0);

                // Each name button is 45 high, so three names give a 135-high list; the separators
                // are not counted.
                StkExisting.HeightRequest = filters.Count * 45;
            }
            else
            {
                TxtInput.Margin = new Thickness(15, 0, 15, 15);
            }
        }

        void TxtInput_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (TxtInput.Text != null)
            {
                // An empty or null input leaves Done disabled and gray.
                BtnDone.IsEnabled =
                    BtnDone.IsEnabled = TxtInput.Text.Length > 0;

                BtnDone.TextColor =
                    BtnDone.TextColor = TxtInput.Text.Length > 0 ? WikiColor.Blue : WikiColor.Gray;
            }
            else
            {
                BtnDone.IsEnabled =
                    BtnDone.IsEnabled = false;

                BtnDone.TextColor =
                    BtnDone.TextColor = WikiColor.Gray;
            }
        }

        void TxtInput_Completed(object sender, EventArgs e)
        {
            // Pressing return does nothing while Done is disabled, so an empty name is never
            // submitted this way.
            if (BtnDone.IsEnabled)
            {
                BtnDone_Clicked(null, null);
            }
        }

        void TxtInput_Escaped(object sender, EventArgs e)
        {
            BtnCancel_Clicked(null, null);
        }
    }
}
