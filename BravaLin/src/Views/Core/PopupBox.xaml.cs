/*
 * Shows a modal popup as an overlay inside the hosting page's root Grid. The static factories
 * Message, Question, Input, Custom, List and Wheel each build one, set it up through SetupMain and
 * then SetupInput or SetView, and finally call Show, which fades it in and focuses a control. A
 * press on any button goes through Button_Clicked (a List row uses the same steps in its own
 * handler). That press calls the caller's Callback with a button code and, in input mode, the
 * typed text, then calls Hide unless the callback asked DontClose. The constructor adds the popup
 * to BackStack so back presses reach OnBackPressed, and Hide removes it again once the popup has
 * left the grid.
 */
using System;
using System.Collections.Generic;
using BravaLin.Common.Enums;
using BravaLin.Effects;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Core
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class PopupBox : ContentView, IBackable
    {
        #region Constants
        /// <summary>
        /// which is Cancel, Ok or Neutral for buttons, or a row index for List taps and deletes;
        /// text is TxtInput.Text only while showTextBox is set, the item text for List deletes, and
        /// null otherwise.
        /// </summary>
        public delegate void Callback (PopupBox box, int which, string text);
        /// <summary>
        /// These codes are also the case labels of SetButton, so a callback's which value matches
        /// the button it names.
        /// </summary>
        public const int Cancel = -1;
        public const int Ok = 0;
        public const int Neutral = 1;
        public const PopupBoxTransition DefaultTransition = PopupBoxTransition.ScaleOut;
        /// <summary>
        /// Static and writable, so a change affects the rows of every List built afterwards.
        /// </summary>
        public static double ButtonHeight = 50;
        /// <summary>
        /// Duration in milliseconds of both the Appear and Disappear animations.
        /// </summary>
        private const int AnimationSpeed = 200;
        #endregion

        private bool wide;

        /// <summary>
        /// Show and Hide only act when this page's Content is a Grid; otherwise the popup is never
        /// added or removed.
        /// </summary>
        private readonly ContentPage page;
        private PopupBoxTransition transition;
        private readonly Callback callback;

        /// <summary>
        /// Set by the first press so a second tap during the Disappear animation cannot run the
        /// callback twice; cleared only on the DontClose path.
        /// </summary>
        private bool closing;

        /// <summary>
        /// Decides whether callbacks receive the typed text and whether FocusTextBox focuses the
        /// entry; only SetupInput sets it and HideTextBox clears it.
        /// </summary>
        private bool showTextBox;
        /// <summary>
        /// One-shot flag: the next press reads it, keeps the popup open and resets it to false.
        /// </summary>
        private bool dontClose;
        /// <summary>
        /// Chooses Unfocus over Focus on kept-open presses; once set by UnfocusTxtInput nothing
        /// shown here clears it.
        /// </summary>
        private bool unfocusTxtInput;

        #region Constructor
        /// <summary>
        /// The default transition here is Fade, while the factories default to DefaultTransition
        /// (ScaleOut).
        /// </summary>
        public PopupBox (
            ContentPage _page,
            PopupBoxTransition _transition = PopupBoxTransition.Fade,
            Callback _callback = null
            )
        {
            InitializeComponent ();
            // Registered before it is shown; only Hide removes it, so a popup that is never hidden
            // stays in BackStack.
            BackStack.Add (this);

            page = _page;
            transition = _transition;
            callback = _callback;
        }

        /// <summary>
        /// Back acts like Cancel if that button is visible, else like Ok; with only Neutral or no
        /// buttons it does nothing.
        /// </summary>
        public void OnBackPressed ()
        {
            if (BtnCancel.IsVisible)
            {
                Button_Clicked (BtnCancel, null);
            }
            else if (BtnOk.IsVisible)
            {
                Button_Clicked (BtnOk, null);
            }
        }
        #endregion

        #region Magic Functions
        /// <summary>
        /// Lets the caller change the message text on a popup the factories have already returned
        /// and shown.
        /// </summary>
        public void UpdateMessage (string message)
        {
            LblMessage.Text = message;
        }

        /// <summary>
        /// Each null argument hides its element; a plain message wins over a formatted one when
        /// both are given. ScrView starts hidden until SetView supplies content.
        /// </summary>
        public void SetupMain (
            string _title, string _message, FormattedString _formattedMessage, string _note, bool _wheel,
            string _cancel, Color? _cancelTextColor,
            string _ok, Color? _okTextColor,
            string _neutral, Color? _neutralTextColor,
            bool _closeButton = false
            )
        {
            if (_title != null) LblTitle.Text = _title;
            else LblTitle.IsVisible = false;
            if (_message != null) LblMessage.Text = _message;
            else if (_formattedMessage != null) LblMessage.FormattedText = _formattedMessage;
            else LblMessage.IsVisible = false;
            if (_note != null) LblNote.Text = _note;
            else LblNote.IsVisible = false;
            ScrView.IsVisible = false;
            ActWheel.IsActive = _wheel;
            SetButton (Cancel, _cancel, _cancelTextColor);
            SetButton (Ok, _ok, _okTextColor);
            SetButton (Neutral, _neutral, _neutralTextColor);
            // With all three captions null the whole button row is hidden, as for a Wheel popup
            // with no Ok text.
            if (_cancel == null && _ok == null && _neutral == null) GrdButtons.IsVisible = false;
            BtnClose.IsVisible = _closeButton;
        }

        /// <summary>
        /// Button columns run Cancel (0), neutral dots (1), Neutral (2), ok dots (3), Ok (4); a
        /// null caption hides the button and collapses its column plus the dots column beside it. A
        /// later call with text sets the caption but does not restore IsVisible or the widths.
        /// </summary>
        public void SetButton (int which, string text, Color? textColor = null)
        {
            // Buttons without an explicit color get WikiColor.Blue; after this line textColor is
            // never null, so the casts below cannot fail.
            textColor = textColor ?? WikiColor.Blue;
            switch (which)
            {
                case Ok:
                    if (text != null)
                    {
                        BtnOk.Text = text;
                        BtnOk.TextColor = (Color) textColor;
                    }
                    else
                    {
                        BtnOk.IsVisible = false;
                        GrdButtons.ColumnDefinitions [4].Width = 0;
                        ImgOkDots.IsVisible = false;
                        GrdButtons.ColumnDefinitions [3].Width = 0;
                    }
                    break;
                case Cancel:
                    if (text != null)
                    {
                        BtnCancel.Text = text;
                        BtnCancel.TextColor = (Color) textColor;
                    }
                    else
                    {
                        BtnCancel.IsVisible = false;
                        GrdButtons.ColumnDefinitions [0].Width = 0;
                    }
                    break;
                case Neutral:
                    if (text != null)
                    {
                        BtnNeutral.Text = text;
                        BtnNeutral.TextColor = (Color) textColor;
                    }
                    else
                    {
                        BtnNeutral.IsVisible = false;
                        GrdButtons.ColumnDefinitions [2].Width = 0;
                        ImgNeutralDots.IsVisible = false;
                        GrdButtons.ColumnDefinitions [1].Width = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns off input mode so callbacks get null text and FocusTextBox does not focus the
        /// entry.
        /// </summary>
        private void HideTextBox ()
        {
            showTextBox = false;
            TxtInput.IsVisible = false;
            TxtInput.MaxLength = 1;
        }

        /// <summary>
        /// Only hides the entry; showTextBox is left as it is.
        /// </summary>
        public void DisableTextBox ()
        {
            TxtInput.IsVisible = false;
        }

        public void FlashError (string message)
        {
            TxtInput.FlashError (message);
        }

        /// <summary>
        /// Switches to input mode; it must run after SetupMain because it overrides the
        /// close-button visibility SetupMain set.
        /// </summary>
        public void SetupInput (string _input, string _placeholder, int _maxLength, PopupBoxInputType _inputType = PopupBoxInputType.Text)
        {
            //Remove the main body
            GrdFull.Children.Remove (GrdMain);
            // GrdMain moves from GrdFull into ScrScroll so the whole body can scroll, for example
            // when a keyboard takes screen space.
            ScrScroll.Content = GrdMain;

            //Setup the input box
            showTextBox = true;
            TxtInput.Text = _input;
            TxtInput.Placeholder = _placeholder;
            TxtInput.MaxLength = _maxLength;
            // Password uses a plain keyboard with masked text; any other non-Text type gets the
            // numeric keyboard.
            var numericKeyboard = _inputType == PopupBoxInputType.Password
                ? Keyboard.Create (KeyboardFlags.None)
                : Keyboard.Numeric;
            TxtInput.Keyboard = _inputType == PopupBoxInputType.Text
                ? Keyboard.Text
                : numericKeyboard;
            TxtInput.IsPassword = _inputType == PopupBoxInputType.Password;

            //Remove close button
            BtnClose.IsVisible = false;
        }

        /// <summary>
        /// Replaces any earlier custom view; passing null empties GrdView and hides the scroll
        /// area.
        /// </summary>
        public void SetView (View view)
        {
            GrdView.Children.Clear ();
            if (view != null)
            {
                ScrView.IsVisible = true;
                GrdView.Children.Add (view);
            }
            else
            {
                ScrView.IsVisible = false;
            }
        }

        public void AddListLongTouch (Callback _callback)
        {
        }

        /// <summary>
        /// Focuses the entry in input mode, or on UWP desktop; either way only when the entry is
        /// visible.
        /// </summary>
        private void FocusTextBox ()
        {
            if (showTextBox || (Device.RuntimePlatform == Device.UWP && Device.Idiom == TargetIdiom.Desktop))
            {
                if (TxtInput.IsVisible)
                {
                    TxtInput.Focus ();
                }
            }
        }
        #endregion

        #region Show & Hide
        /// <summary>
        /// Adds the popup to the page's root Grid; if Content is not a Grid nothing is shown,
        /// though the popup stays in BackStack.
        /// </summary>
        private void Show ()
        {
            GrdMain_SizeChanged (null, null);
            if (page.Content is Grid grid)
            {
                grid.Children.Add (this);
                if (transition != PopupBoxTransition.Instant)
                {
                    // Starts fully transparent with no dimming so the first frame after adding
                    // does not flash the finished popup.
                    GrdPopup.Opacity = 0;
                    GrdMain.BackgroundColor = Color.FromRgba (0, 0, 0, 0);
                    // After a 50 ms delay the Appear animation runs x from 0 to 1 over
                    // AnimationSpeed; the backdrop alpha goes to 0.75 and ScaleOut shrinks from
                    // 1.1 to 1 with SinOut, e.g. x = 0.5 gives alpha 0.375.
                    TaskEx.DelayRun (
                        50, () =>
                        {
                            if (transition == PopupBoxTransition.ScaleOut)
                                GrdPopup.Scale = 1.1;
                            this.Animate (
                                "Appear", x =>
                                {
                                    GrdMain.BackgroundColor = Color.FromRgba (0, 0, 0, x * 0.75);
                                    GrdPopup.Opacity = x;
                                    if (transition == PopupBoxTransition.ScaleOut)
                                        GrdPopup.Scale = MathEx.Lerp (1.1, 1, x, Easing.SinOut);
                                }, AnimationSpeed, () =>
                                {
                                    // Focus is set only after the animation ends, and at once for
                                    // Instant.
                                    FocusButton ();
                                    FocusTextBox ();
                                }
                            );
                        }
                    );
                }
                else
                {
                    FocusButton ();
                    FocusTextBox ();
                }
            }
        }

        /// <summary>
        /// On UWP only, focuses the first visible button in Cancel, Ok, Neutral order. IsTabStop is
        /// on just for the Focus call and then off again, so the buttons stay out of the tab order.
        /// </summary>
        private void FocusButton ()
        {
            if (Device.RuntimePlatform == Device.UWP)
            {
                if (BtnCancel.IsVisible)
                {
                    BtnCancel.IsTabStop = true;
                    BtnCancel.Focus ();
                    BtnCancel.IsTabStop = false;
                }
                else if (BtnOk.IsVisible)
                {
                    BtnOk.IsTabStop = true;
                    BtnOk.Focus ();
                    BtnOk.IsTabStop = false;
                }
                else if (BtnNeutral.IsVisible)
                {
                    BtnNeutral.IsTabStop = true;
                    BtnNeutral.Focus ();
                    BtnNeutral.IsTabStop = false;
                }
            }
        }

        /// <summary>
        /// Changes how a later Hide animates, e.g. Instant to drop the popup with no fade.
        /// </summary>
        public void SetTransition (PopupBoxTransition _transition)
        {
            transition = _transition;
        }

        /// <summary>
        /// Reverses Show: the backdrop alpha goes from 0.75 to 0, opacity from 1 to 0, and ScaleOut
        /// shrinks from 1 to 0.9 with SinIn. Removal from the grid and BackStack waits until the
        /// animation ends.
        /// </summary>
        public void Hide ()
        {
            if (page.Content is Grid grid)
            {
                if (transition != PopupBoxTransition.Instant)
                {
                    this.Animate (
                        "Disappear", x =>
                        {
                            GrdMain.BackgroundColor = Color.FromRgba (0, 0, 0, 0.75 - x * 0.75);
                            GrdPopup.Opacity = 1 - x;
                            if (transition == PopupBoxTransition.ScaleOut)
                                GrdPopup.Scale = MathEx.Lerp (1, 0.9, x, Easing.SinIn);
                        }, AnimationSpeed, () =>
                        {
                            grid.Children.Remove (this);
                            BackStack.Remove (this);
                        }
                    );
                }
                else
                {
                    grid.Children.Remove (this);
                    BackStack.Remove (this);
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Finds the row around the pressed button and asks for confirmation once per Label in that
        /// row, using the label text as the message; Yes removes the row.
        /// </summary>
        private static void BtnDel_Clicked (object sender, EventArgs e)
        {
            var btn = (sender as ButtonView2).GetParentView<ButtonGrid2> ();
            if (btn != null)
            {
                foreach (View v in btn.Children)
                {
                    if (v is Label lbl)
                    {
                        Question (
                            MainPageView.Current, AppResources.PopupBox_Title_DeleteQuestion, lbl.Text, null, null,
                            AppResources.Button_No, AppResources.Button_Yes, null, null, false, PopupBoxTransition.ScaleOut,
                            (box, which, text) =>
                            {
                                if (which == Ok)
                                {
                                    btn.RemoveFromParent ();
                                }
                            }
                        );
                    }
                }
            }
        }

        /// <summary>
        /// The callback runs before Hide, so it can call DontClose (for example after FlashError on
        /// bad input) to keep the popup open. BtnClose reports Cancel, so callers cannot tell it
        /// apart from the cancel button.
        /// </summary>
        private void Button_Clicked (object sender, EventArgs e)
        {
            if (!closing)
            {
                closing = true;
                if (sender == BtnCancel)
                {
                    callback?.Invoke (this, Cancel, showTextBox ? TxtInput.Text : null);
                }
                else if (sender == BtnOk)
                {
                    callback?.Invoke (this, Ok, showTextBox ? TxtInput.Text : null);
                }
                else if (sender == BtnNeutral)
                {
                    callback?.Invoke (this, Neutral, showTextBox ? TxtInput.Text : null);
                }
                else if (sender == BtnClose)
                {
                    callback?.Invoke (this, Cancel, showTextBox ? TxtInput.Text : null);
                }

                // Example: a validating callback calls DontClose, so the flags reset, the entry
                // gets focus back and the next press is handled normally.
                if (!dontClose)
                {
                    Hide ();
                }
                else
                {
                    dontClose = false;
                    if (!unfocusTxtInput) TxtInput.Focus ();
                    else TxtInput.Unfocus ();
                    closing = false;
                }
            }
        }

        /// <summary>
        /// Only has an effect when called inside the callback, before Button_Clicked reads the
        /// flag.
        /// </summary>
        public void DontClose ()
        {
            dontClose = true;
        }

        public void UnfocusTxtInput ()
        {
            unfocusTxtInput = true;
        }

        private static void Tgg_Clicked (object sender, EventArgs e)
        {
        }

        private void TxtInput_Unfocused (object sender, FocusEventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the entry acts as Ok, but only when an Ok button is shown.
        /// </summary>
        private void TxtInput_Completed (object sender, EventArgs e)
        {
            if (BtnOk.IsVisible)
            {
                Button_Clicked (BtnOk, null);
            }
        }

        /// <summary>
        /// Escape in the entry acts as Cancel when a cancel button is shown.
        /// </summary>
        private void TxtInput_Escaped (object sender, EventArgs e)
        {
            if (BtnCancel.IsVisible)
            {
                Button_Clicked (BtnCancel, null);
            }
        }

        public void ShowInputError (string error)
        {
            TxtInput.FlashError (error);
        }

        /// <summary>
        /// Any edit clears an error shown by FlashError or ShowInputError.
        /// </summary>
        private void TxtInput_TextChanged (object sender, TextChangedEventArgs e)
        {
            TxtInput.RemoveError ();
        }

        public void SetScrollViewHeight (double height)
        {
            ScrView.HeightRequest = height;
        }

        private void GrdMain_SizeChanged (object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the requested width to 500 when wide and 400 otherwise.
        /// </summary>
        public void SetWide (bool value)
        {
            wide = value;
            if (wide)
            {
                GrdPopup.WidthRequest = 500;
            }
            else
            {
                GrdPopup.WidthRequest = 400;
            }
        }

        private void ContentView_SizeChanged (object sender, EventArgs e)
        {
            var zone = Display.GetSafeZone ();
            // Keeps a 15-unit margin plus the device safe-zone insets, e.g. a 44-unit top inset
            // gives a top margin of 59.
            GrdPopup.Margin = new Thickness (15, 15 + zone.Top, 15, 15 + zone.Bottom);
        }
        #endregion

        #region Factory Functions
        /// <summary>
        /// A Message with the activity wheel running; with no _ok every button is hidden, so the
        /// caller must close it with Hide.
        /// </summary>
        public static PopupBox Wheel (
            ContentPage _page,
            string _title,
            string _message = null,
            string _ok = null,
            Callback _callback = null
            )
        {
            return Message (_page, _title, _message, null, true, _ok, null, PopupBoxTransition.ScaleOut, _callback);
        }

        /// <summary>
        /// Shows only an Ok button unless _ok is null; the callback then receives Ok, or Cancel
        /// from the close button.
        /// </summary>
        public static PopupBox Message (
            ContentPage _page,
            string _title = null,
            string _message = null,
            FormattedString _formattedMessage = null,
            bool _wheel = false,
            string _ok = "Ok",
            Color? _okTextColor = null,
            PopupBoxTransition _transition = DefaultTransition,
            Callback _callback = null,
            bool _closeButton = false
            )
        {
            var popup = new PopupBox (_page, _transition, _callback);
            popup.SetupMain (
                _title, _message, _formattedMessage, null, _wheel, null, null, _ok, _okTextColor, null, null,
                _closeButton
            );
            popup.HideTextBox ();

            // A formatted message makes the whole body scroll inside ScrScroll and drops the empty
            // ScrView from the stack.
            if (_formattedMessage != null)
            {
                popup.GrdFull.Children.Remove (popup.GrdMain);
                popup.ScrScroll.Content = popup.GrdMain;
                popup.StkMain.Children.Remove (popup.ScrView);
                popup.GrdMain_SizeChanged (null, null);
            }

            popup.Show ();
            return popup;
        }

        /// <summary>
        /// Cancel and Ok buttons plus an optional Neutral; which reports the choice and text is
        /// always null.
        /// </summary>
        public static PopupBox Question (
            ContentPage _page,
            string _title = null,
            string _message = null,
            FormattedString _formattedMessage = null,
            string _note = null,
            string _cancel = "Cancel",
            string _ok = "Ok",
            Color? _okTextColor = null,
            string _neutral = null,
            bool _closeButton = false,
            PopupBoxTransition _transition = DefaultTransition,
            Callback _callback = null
            )
        {
            var popup = new PopupBox (_page, _transition, _callback);
            popup.SetupMain (
                _title, _message, _formattedMessage, _note, false, _cancel, null, _ok, _okTextColor, _neutral, null,
                _closeButton
            );
            popup.HideTextBox ();

            if (_formattedMessage != null)
            {
                popup.GrdFull.Children.Remove (popup.GrdMain);
                popup.ScrScroll.Content = popup.GrdMain;
                popup.StkMain.Children.Remove (popup.ScrView);
                popup.GrdMain_SizeChanged (null, null);
            }

            popup.Show ();
            return popup;
        }

        /// <summary>
        /// Input mode makes callbacks receive TxtInput.Text; Enter and Escape map to Ok and Cancel.
        /// </summary>
        public static PopupBox Input (
            ContentPage _page,
            string _title = null,
            string _message = null,
            FormattedString _formattedMessage = null,
            string _input = "",
            string _placeholder = "",
            int _maxLength = 50,
            PopupBoxInputType _inputType = PopupBoxInputType.Text,
            string _cancel = "Cancel",
            string _ok = "Ok",
            Color? _okTextColor = null,
            string _neutral = null,
            PopupBoxTransition _transition = DefaultTransition,
            Callback _callback = null
            )
        {
            var popup = new PopupBox (_page, _transition, _callback);
            popup.SetupMain (
                _title, _message, _formattedMessage, null, false, _cancel, null, _ok, _okTextColor, _neutral, null
            );
            // Called after SetupMain so the close button is hidden and input mode is on before
            // Show focuses the entry.
            popup.SetupInput (_input, _placeholder, _maxLength, _inputType);

            if (_formattedMessage != null)
            {
                popup.GrdFull.Children.Remove (popup.GrdMain);
                popup.ScrScroll.Content = popup.GrdMain;
                popup.StkMain.Children.Remove (popup.ScrView);
                popup.GrdMain_SizeChanged (null, null);
            }

            popup.Show ();
            return popup;
        }

        /// <summary>
        /// With _inScrollView the whole body scrolls in ScrScroll; otherwise GrdView moves into
        /// ScrView so only the custom view scrolls below a fixed title and message.
        /// </summary>
        public static PopupBox Custom (
            ContentPage _page,
            string _title,
            string _message = null,
            View _view = null,
            bool _inScrollView = false,
            string _cancel = "Cancel",
            string _ok = "Ok",
            string _neutral = null,
            PopupBoxTransition _transition = DefaultTransition,
            Callback _callback = null
            )
        {
            var popup = new PopupBox (_page, _transition, _callback);
            popup.DisableTextBox ();
            popup.SetupMain (_title, _message, null, null, false, _cancel, null, _ok, null, _neutral, null);
            popup.HideTextBox ();
            popup.SetView (_view);
            if (_inScrollView)
            {
                popup.GrdFull.Children.Remove (popup.GrdMain);
                popup.ScrScroll.Content = popup.GrdMain;
                popup.StkMain.Children.Remove (popup.ScrView);
            }
            else
            {
                popup.StkMain.Children.Remove (popup.GrdView);
                popup.ScrView.Content = popup.GrdView;
            }

            // Size handling runs on both layouts before Show adds the popup to the page.
            popup.GrdMain_SizeChanged (null, null);
            popup.Show ();
            // Applied after Show, so the line's margin is zero once layout happens.
            popup.BoxLine.Margin = new Thickness (0);

            return popup;
        }

        /// <summary>
        /// Builds one tappable row per string and shows them through Custom with only a cancel
        /// button. _tapCallback also becomes Custom's callback, so Cancel reports which = -1 and a
        /// tap reports the row index.
        /// </summary>
        public static PopupBox List (
            ContentPage _page,
            string _title,
            string _message = null,
            string [] _list = null,
            int _selected = -1,
            string _cancel = "Cancel",
            PopupBoxTransition _transition = DefaultTransition,
            Callback _tapCallback = null,
            Callback _deleteCallback = null
            )
        {
            var layout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start,
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
            };

            // _list must not be null because its Length is read directly.
            for (var i = 0; i < _list.Length; i++)
            {
                var item = _list [i];
                var grid = new ButtonGrid2
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Start,
                    HeightRequest = ButtonHeight,
                    ChildrenInputTransparent = false
                };

                // Follows the same closing and dontClose steps as Button_Clicked. The index comes
                // from the row's current position in layout, so it shifts after earlier rows are
                // deleted.
                grid.Clicked += (sender, e) =>
                {
                    if (sender is View sView && sView.GetParentView<PopupBox> () is PopupBox box)
                    {
                        if (!box.closing)
                        {
                            box.closing = true;
                            var which = layout.Children.IndexOf (sender as View);
                            _tapCallback?.Invoke (box, which, null);
                            if (!box.dontClose)
                            {
                                box.Hide ();
                            }
                            else
                            {
                                box.dontClose = false;
                                box.closing = false;
                            }
                        }
                    }
                };

                if (_deleteCallback != null)
                {
                    // Every row gets a delete button, except the first row when it reads "New
                    // Satellite" and the title is "Satellites"; all three conditions must hold to
                    // skip it.
                    if (i != 0 || item != "New Satellite" || _title != "Satellites")
                    {
                        var btnDelete = new ButtonView2
                        {
                            HorizontalOptions = LayoutOptions.End,
                            VerticalOptions = LayoutOptions.Center,
                            ImageSource = "ui/general/cross_red.png",
                            WidthRequest = 44,
                            HeightRequest = 44,
                            Padding = 15,
                            CornerRadius = 22,
                        };
                        btnDelete.Clicked += (sender, e) =>
                        {
                            // Confirmation opens on MainPageView.Current rather than _page, on top
                            // of the list popup.
                            Question (
                                MainPageView.Current, AppResources.PopupBox_Title_DeleteQuestion, item, null, null,
                                AppResources.Button_No, AppResources.Button_Yes, null, null, false, PopupBoxTransition.ScaleOut,
                                (box, which, text) =>
                                {
                                    if (which == Ok)
                                    {
                                        // The index is read before the row is removed, so it is
                                        // the row's position at delete time; e.g. deleting c from
                                        // a, b, c reports 2 with text c.
                                        var parentBox = (sender as View)?.GetParentView<PopupBox> ();
                                        var btn = (sender as View)?.GetParentView<ButtonGrid2> ();
                                        var index = layout.Children.IndexOf (btn);
                                        btn.RemoveFromParent ();
                                        _deleteCallback?.Invoke (parentBox, index, item);
                                    }
                                }
                            );
                        };
                        grid.Children.Add (btnDelete);
                    }
                }

                // A one-pixel separator along the top edge of each row; it is input-transparent so
                // taps reach the grid.
                grid.Children.Add (
                    new BoxView
                    {
                        VerticalOptions = LayoutOptions.Start,
                        Color = WikiColor.LightGray,
                        HeightRequest = Display.OnePx,
                        InputTransparent = true
                    }
                );

                // Side margins of 54 clear the 44-wide delete button and stay symmetric so the
                // text remains centered. The row whose index equals _selected is bold, and -1
                // marks none.
                var lbl = new Label
                {
                    Text = item,
                    InputTransparent = true,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    TextColor = WikiColor.Blue,
                    FontSize = WikiFont.Small,
                    FontAttributes = i == _selected ? FontAttributes.Bold : FontAttributes.None,
                    Margin = new Thickness (_deleteCallback == null ? 12 : 54, 1, _deleteCallback == null ? 12 : 54, 0),
                    MaxLines = 2,
                    LineBreakMode = LineBreakMode.WordWrap
                };

                grid.Children.Add (lbl);

                layout.Children.Add (grid);
            }

            // The message is trimmed and passed with _inScrollView false, so only the list
            // scrolls; the neutral and ok captions are null, so they are hidden.
            return Custom (_page, _title, _message?.Trim (), layout, false, _cancel, null, null, _transition, _tapCallback);
        }
        #endregion
    }
}
