/*
 * Shows a popup for adding or editing a trip planner note. The constructor puts the view on the
 * back stack, either fills the fields from an existing view model or hides the delete controls
 * when there is none, and fades the popup in. Cancel, delete and save all finish through
 * OnBackPressed. It animates the popup out, removes it, then passes the view model to the
 * callback, which is null when a new note is cancelled.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;
using BravaLin.Common.Enums;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Common.Extensions;
using BravaLin.Models.Planner;
using BravaLin.Localization;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditNoteView : ContentView, IBackable
    {
        TripEntryViewModel vm;
        readonly TripEntry temp;

        readonly Action<TripEntryViewModel> callback;
        public EditNoteView(TripEntryViewModel vm, Action<TripEntryViewModel> callback)
        {
            this.callback = callback;
            InitializeComponent();

            // The matching BackStack.Remove runs only when the disappear animation completes.
            BackStack.Add(this);
            this.vm = vm;

            temp = new TripEntry();
            // A null view model means a new note, so the first two columns collapse and Delete is
            // hidden.
            if (vm == null)
            {
                Col0.Width = 0;
                Col1.Width = 0;
                BtnDelete.IsVisible = false;
            }
            else
            {
                BtnDelete.IsVisible = true;

                LblTitle.Text = AppResources.Planner_EditNoteView_Title2;
                temp.Coords = vm.Coords;
                TxtName.Text = vm.Name;
                TxtNotes.Text = vm.Notes;
            }

            // At x = 0 the backdrop is clear and the popup is at scale 1.1. At x = 1 the backdrop
            // alpha is 0.75 and the scale is 1.
            ViewMotion.Animate(this, "Appear", x =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * .75);
                GrdPopup.Opacity = x;
                GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
            }, 200, () => { });
        }

        #region IBackable

        public void OnBackPressed()
        {
            // This mirrors the appear animation: the backdrop alpha falls from 0.75 to 0 and the
            // scale shrinks from 1 to 0.9.
            ViewMotion.Animate(this, "Disappear", x =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, .75 - x * .75);
                GrdPopup.Opacity = 1 - x;
                GrdPopup.Scale = MathEx.Lerp(1, .9, x, Easing.SinIn);
            }, 200, () =>
            {
                // The view is removed before the callback runs, so the caller gets the view model
                // after the popup is gone.
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
                callback?.Invoke(vm);
            });
        }

        #endregion

        void BtnDelete_Clicked(object sender, EventArgs e)
        {
            PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_DeleteNote,
                              AppResources.PopupBox_Message_TripPlannerDeleteNoteQuestion,
                              _cancel: AppResources.Button_Cancel, _ok: AppResources.Button_Delete, _transition: PopupBoxTransition.Turn,
                              _callback: (box, which, text) =>
            {
                if (which == PopupBox.Ok)
                {
                    // The entry is not removed here; it is only flagged Hidden before closing.
                    vm.Hide |= TripEntryHideFlags.Hidden;
                    OnBackPressed();
                }
            });
        }

        void BtnCancel_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        void BtnSave_Clicked(object sender, EventArgs e)
        {
            // The name may be empty; only the note text is checked below.
            var name = TxtName.Text.ToSafeText(false).Trim();
            var note = TxtNotes.Text.ToSafeText(true).Trim();

            var valid = true;

            if (string.IsNullOrWhiteSpace(note))
            {
                TxtNotes.FlashError(AppResources.FlashError_Required.ToUpper());
                valid = false;
            }

            // If validation fails, the popup stays open with the error flashed on the notes box.
            if (!valid) return;

            TripPlanner.OpenDatabase(() =>
            {
                if (vm == null)
                {
                    vm = new TripEntryViewModel(new TripEntry
                    {
                        Type = TripEntryType.Note,
                        Changes = 29
                    });
                }
                vm.Name = name;
                vm.Notes = note;

                // Closing runs inside the database callback, so the caller receives the view model
                // after Name and Notes are set.
                OnBackPressed();
            });
        }

        void TxtNotes_Focused(object sender, FocusEventArgs e)
        {
            // The notes border turns darker while focused and returns to light gray on blur.
            BoxNotes.StrokeColor = WikiColor.Gray;
        }

        void TxtNotes_Unfocused(object sender, FocusEventArgs e)
        {
            BoxNotes.StrokeColor = WikiColor.LightGray;
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
