/*
 * Shows a popup for creating or editing a trip planner header, made of a name and a color index.
 * The constructor registers the view on BackStack, reads the color index from the entry's Notes,
 * styles the color grid buttons and animates the popup in. Save validates the name, fills in or
 * creates the view model inside TripPlanner.OpenDatabase, then closes. Closing goes through
 * OnBackPressed, which animates out, unregisters the view and passes the final view model to the
 * callback. Delete and Cancel also close through OnBackPressed.
 */
using System;
using Xamarin.Forms.Xaml;

using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Models.Planner;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;

namespace BravaLin.Views.Planner
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class EditHeaderView : ContentView, IBackable
   {
		#region Members

      /// <summary>
      /// Null when a new header is being created; BtnSave_Clicked creates one, so the callback may
      /// receive null only after Cancel.
      /// </summary>
      private TripEntryViewModel vm;
      readonly TripEntry   temp;
      readonly Action<TripEntryViewModel> callback;
      /// <summary>
      /// Index into HeaderColors.Color, persisted as text in Notes.
      /// </summary>
      int                  selectedColor;

		#endregion

		#region Constructor

      public EditHeaderView(TripEntryViewModel vm, Action<TripEntryViewModel> callback)
      {
         this.callback = callback;

         InitializeComponent();

         BackStack.Add(this);

         this.vm = vm;
         // Falls back to color 0 when vm or its Notes is null.
         this.selectedColor = vm?.Notes?.ToInt() ?? 0;
         this.BoxColor.Color = HeaderColors.Color[selectedColor];

        // Relies on GrdColorPicker's children being ButtonView2 instances in the same order as
        // HeaderColors.Color, with at least as many children as colors.
        for (int i = 0; i < HeaderColors.Color.Length; i++)
        {
           ((GrdColorPicker.Children[i] as ButtonView2)).HoverColor = Color.FromRgba(HeaderColors.Color[i].R,
                                                                                     HeaderColors.Color[i].G,
                                                                                     HeaderColors.Color[i].B,
                                                                                     0.8);
           ((GrdColorPicker.Children[i] as ButtonView2)).PressedColor = Color.FromRgba(HeaderColors.Color[i].R,
                                                                                      HeaderColors.Color[i].G,
                                                                                      HeaderColors.Color[i].B,
                                                                                      0.6);
           ((GrdColorPicker.Children[i] as ButtonView2)).BackgroundColor = HeaderColors.Color[i];

           if (i == selectedColor)
           {
              // The picker grid is three columns wide, so index 5 gives row 1, column 2.
              int y = i / 3;
              Grid.SetColumn(ImgTick, i - (y * 3));
              Grid.SetRow(ImgTick, y);
           }
        }

        temp = new TripEntry();

        // Delete is offered only for an existing entry past position 1 in the visible entries;
        // otherwise the first two columns collapse to zero width along with hiding the button.
        if (vm == null || TripPlanner.currentTrip.IndexOf(vm.Entry.Id, TripPlanner.currentTrip.VisibleEntries) <= 1)
           {
              Col0.Width =
              Col1.Width = 0;

              BtnDelete.IsVisible = false;
           }
        else
           {
              BtnDelete.IsVisible = true;
           }

        if (vm != null)
           {
              LblTitle.Text = AppResources.Planner_EditHeaderView_Title2;

              temp.Coords = vm.Coords;

              TxtName.Text = vm.Name;
           }

		  // Over 200 ms the backdrop darkens to 75% black while the popup fades in and settles
		  // from 110% to full scale.
		  ViewMotion.Animate(this, "Appear",
								x => {
										BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
										GrdPopup.Opacity = x;
										GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
									},
								200);
      }

        #endregion

        #region Event handlers

      public void OnBackPressed()
      {
		  // The reverse animation; its completion callback unregisters the view before invoking
		  // callback, so the receiver sees the popup already removed.
		  ViewMotion.Animate(this, "Disappear",
								x => {
										BackgroundColor = Color.FromRgba(0, 0, 0, (0.75 - (x * 0.75)));
										GrdPopup.Opacity = 1 - x;
										GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
									}, 
								200,
								() => {
										BackStack.Remove(this);

										MainPageView.Current.RemovePopupView(this, true);

										callback?.Invoke(vm);
									});
      }

      void BtnDelete_Clicked(object sender, EventArgs e)
      {
         // Reached only when vm is non-null, since the constructor hides this button for new
         // headers.
         PopupBox.Question(MainPageView.Current, 
                           AppResources.PopupBox_Title_DeleteEntry,
                           AppResources.PopupBox_Message_TripPlannerDeleteEntryQuestion,
                           null, 
                           null, 
                           AppResources.Button_Cancel,
                           AppResources.Button_Delete, 
                           null, null, false, Common.Enums.PopupBoxTransition.SlideIn,

                           (box, which, text) =>
                           {
                              if (which == PopupBox.Ok)
                              {
                                 // OR keeps any other hide flags already set; the callback then
                                 // receives the flagged entry.
                                 vm.Hide |= TripEntryHideFlags.Hidden;
                                 OnBackPressed();
                              }
                           });
      }

      void BtnCancel_Clicked(object sender, System.EventArgs e)
      {
         OnBackPressed();
      }

      void BtnSave_Clicked(object sender, System.EventArgs e)
      {
		 // A name that is whitespace after ToSafeText counts as missing; the popup stays open.
		 if (string.IsNullOrWhiteSpace(TxtName.Text.ToSafeText(false)))
			 {
				TxtName.FlashError(AppResources.FlashError_Required.ToUpper());

				return;
			 }

         TripPlanner.OpenDatabase(() =>
                                  {
                                     if (vm == null)
                                        {
                                           // A new header starts with Id 0.
                                           vm = new TripEntryViewModel(new TripEntry { Id = 0, Type = Common.Enums.TripEntryType.Header });
                                        }

                                     vm.Name = TxtName.Text.ToSafeText(false);

                                     // Keeps the index inside the color table, e.g. -1 becomes 0.
                                     selectedColor = MathEx.Clamp(selectedColor, 0, HeaderColors.Color.Length - 1);

                                     // Color 0 is stored as an empty string rather than "0".
                                     vm.Notes = (selectedColor == 0 ? "" : selectedColor.ToString());

                                     // Signals a Color change so bound views re-read it after
                                     // Notes was replaced.
                                     vm.OnPropertyChanged("Color");

                                     OnBackPressed();
                                  });
      }

      void BtnColors_Clicked(object sender, System.EventArgs e)
      {
         // Blocks the main buttons while the picker is shown; BtnColor_Clicked restores them.
         GrdButtons.InputTransparent = true;
         GrdColorPicker.IsVisible = true;
      }

      void BtnColor_Clicked(object sender, System.EventArgs e)
      {
          // Ignores taps while the tick is still moving, so two moves can't overlap.
          if (ImgTick.AnimationIsRunning("Move")) return;

          MyAnimation shrink = new MyAnimation(x => ImgTick.Scale = x, 1, 0);

          // The tick shrinks to zero, jumps to the tapped button's cell, then grows back; only
          // after the grow finishes are the selection and preview updated and the picker closed.
          shrink.Commit(ImgTick, "Move", ViewMotion.FadeSpeed, 200, Easing.SpringIn,
                        () =>
                        {
                            ButtonView2 view = sender as ButtonView2;
                            Grid.SetColumn(ImgTick, Grid.GetColumn(view));
                            Grid.SetRow(ImgTick, Grid.GetRow(view));

                            MyAnimation grow = new MyAnimation(x => ImgTick.Scale = x, 0, 1);

                            grow.Commit(ImgTick, "Move", ViewMotion.FadeSpeed, 200, Easing.SpringOut,
                                        () =>
                                        {
                                            // The tapped button's position among the grid's
                                            // children is its color index.
                                            selectedColor = GrdColorPicker.Children.IndexOf(sender as View);

                                            BoxColor.Color = HeaderColors.Color[selectedColor];

                                            GrdColorPicker.IsVisible = false;
                                            GrdButtons.InputTransparent = false;
                                        });
                        });
      }

      void ContentView_SizeChanged(object sender, System.EventArgs e)
      {
      }

		#endregion
	}
}
