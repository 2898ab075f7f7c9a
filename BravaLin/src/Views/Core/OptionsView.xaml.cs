/*
 * Shows a popup list of options over the main page, with an arrow pointing at an anchor view, and
 * reports which item was chosen. Callers first place it with SetArrowPreference,
 * SetArrowDirection, SetPosition or SetWidth, then call Show. Show builds one row per item, adds
 * the view as a popup and animates it in. A row tap hides the popup and then calls the callback
 * with that item's index. OptionsView_Tapped calls it with -1 and hides. If the anchor lies within
 * 22 of the page bottom, the kill flag stops the popup from being displayed.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Enums;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;
using AiForms.Effects;

namespace BravaLin.Views.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionsView : ContentView, IBackable
    {
        /// <summary>
        /// Receives the view and the index of the chosen entry in the item list, or -1 when
        /// OptionsView_Tapped dismisses the popup.
        /// </summary>
        public delegate void Callback(OptionsView view, int which);

        /// <summary>
        /// ArrowSize is the room left on the arrow side of GrdItems, and ArrowHalf offsets
        /// placement so the arrow tip lands on the anchor.
        /// </summary>
        public const double ArrowSize = 16.0;
        public const double ArrowHalf = 11.0;
        public const double ItemHeightPhone = 55.0;
        /// <summary>
        /// Evaluated once when the type is initialised, so a later change in display size does not
        /// update it.
        /// </summary>
        public static double HeaderHeight = IsPhone ? 55 : 45;

        private ButtonGrid2 selectedButton;

        private object objectBinding;
        private ArrowDirection arrowPreference;
        private ArrowDirection arrowDirection;
        private List<string> itemList;
        private List<ButtonGrid2> buttons;
        /// <summary>
        /// Height of each row, and also the per-item term in GetHeight.
        /// </summary>
        public double ItemHeight = IsPhone ? 55 : 45;
        /// <summary>
        /// Stays (-1, -1) until SetPosition(Point) stores a point, and Show re-applies it once the
        /// items are known.
        /// </summary>
        private Point position = new Point(-1, -1);
        private Action onResize;
        private View view;
        private Callback callback;
        /// <summary>
        /// Set when the anchor is too close to the page bottom; nothing in this class clears it,
        /// and Show then removes the view instead of showing it.
        /// </summary>
        private bool kill;
        /// <summary>
        /// -1 means no width was requested; once positive, SetWidth reuses it on every later call.
        /// </summary>
        private double preferredWidth = -1;

        private static bool IsPhone
        {
            // True if either dimension is under 450 dp, so a landscape phone still counts as a
            // phone.
            get => Display.SizeDP.Width < 450 || Display.SizeDP.Height < 450;
        }

        public OptionsView()
        {
            InitializeComponent();

            // Registered at construction so a back press reaches OnBackPressed; Hide's completion
            // or a killed Show removes it again.
            BackStack.Add(this);
        }

        public void OnBackPressed()
        {
            Hide();
        }

        public void SetArrowPreference(ArrowDirection direction, View view, double width = 300)
        {
            // Only Left and Right are kept as flippable preferences; any other direction is
            // applied as given in the else branch.
            arrowPreference = direction == ArrowDirection.Left || direction == ArrowDirection.Right ? direction : ArrowDirection.None;
            SetWidth();
            // The width tested below is the clamped request that SetWidth just applied, not the
            // argument.
            width = GrdMain.WidthRequest;
            if (arrowPreference != ArrowDirection.None)
            {
                Point center = view.GetAbsoluteCenter();
                // Left is kept only if the popup fits to the right of the anchor: with a 400 dp
                // screen, center.X 100 and width 300, x1 is 410, so the arrow flips to Right.
                double x1 = center.X + width + 10;
                if (arrowPreference == ArrowDirection.Left)
                {
                    SetArrowDirection(x1 < Display.SizeDP.Width ? ArrowDirection.Left : ArrowDirection.Right);
                }
                else
                {
                    // A Right preference becomes Left when at least 200 dp remain right of the
                    // anchor: on an 800 dp screen with center.X 300, 490 dp remain, so Left is
                    // used.
                    SetArrowDirection(Display.SizeDP.Width - center.X - 10 < 200 ? ArrowDirection.Right : ArrowDirection.Left);
                }
            }
            else
            {
                SetArrowDirection(direction);
            }
            // Placed after the direction is settled because SetPosition's offsets depend on
            // arrowDirection.
            SetPosition(view);
        }

        public void SetWidth(double width = -1)
        {
            // Priority is the stored width, then the argument, then 300, each clamped to the
            // screen width minus 50. For example, a 320 dp screen with argument 400 stores 270;
            // the 300 default is never stored.
            if (preferredWidth > 0)
            {
                width = Math.Min(Display.SizeDP.Width - 50, preferredWidth);
                preferredWidth = width;
            }
            else if (width > 0)
            {
                width = Math.Min(Display.SizeDP.Width - 50, width);
                preferredWidth = width;
            }
            else
            {
                width = Math.Min(Display.SizeDP.Width - 50, 300);
            }
            GrdMain.WidthRequest = width;
        }

        public void SetArrowDirection(ArrowDirection direction)
        {
            // Arrow visuals are rebuilt only on an actual change, but the position below is
            // re-applied on every call once an anchor view is known.
            if (arrowDirection != direction)
            {
                arrowDirection = direction;
                ImgTop.IsVisible = direction == ArrowDirection.Top || direction == ArrowDirection.TopRight || direction == ArrowDirection.TopLeft;
                // TopLeft insets the top arrow 25 from the left and TopRight 25 from the right;
                // Top centers it.
                ImgTop.Margin = new Thickness(direction == ArrowDirection.TopLeft ? 25 : 0, 1, direction == ArrowDirection.TopRight ? 25 : 0, 0);
                LayoutOptions x1 = direction == ArrowDirection.TopLeft ? LayoutOptions.Start : LayoutOptions.End;
                ImgTop.HorizontalOptions = direction == ArrowDirection.Top ? LayoutOptions.Center : x1;
                ImgLeft.IsVisible = direction == ArrowDirection.Left;
                ImgRight.IsVisible = direction == ArrowDirection.Right;
                // GrdItems leaves ArrowSize on the arrow's side so the arrow image sits outside
                // the item area.
                GrdItems.Margin = new Thickness(direction == ArrowDirection.Left ? ArrowSize : 0, direction == ArrowDirection.TopLeft || direction == ArrowDirection.TopRight || direction == ArrowDirection.Top ? ArrowSize : 0, direction == ArrowDirection.Right ? ArrowSize : 0, 0);
                // For Right the panel is end-aligned, so the right margin set in SetPosition fixes
                // its right edge at the anchor.
                GrdMain.HorizontalOptions = direction == ArrowDirection.Right ? LayoutOptions.End : LayoutOptions.Start;
            }
            if (view != null)
            {
                SetPosition(view);
            }
        }

        public void SetPosition(View view)
        {
            // Re-anchoring to a view whose BindingContext differs from the stored one counts as a
            // dismissal: the callback gets -1 and the popup hides.
            if (this.view != null && view != null && objectBinding != view.BindingContext)
            {
                OptionsView_Tapped(null, null);
            }

            this.view = view;
            objectBinding = view.BindingContext;
            Point center = view.GetAbsoluteCenter();
            // Subtracts the enclosing ScrollView's offset and floors the result at 0.
            if (view.GetParentView<ScrollView>() is ScrollView scrollView)
            {
                center.Y = Math.Max(0, center.Y - scrollView.ScrollY);
            }
            view.GetParentView<MyCollectionView>();
            SetPosition(center);
        }

        public void SetPosition(Point position)
        {
            // If the point is within 22 of the page bottom, the popup is marked killed. If it is
            // already laid out and enabled, it hides without calling the callback.
            if (MainPageView.Current.Height - position.Y < 22)
            {
                kill = true;
                if (GrdMain.Height > 0 && GrdMain.IsEnabled)
                {
                    Hide(null);
                }
                return;
            }
            this.position = position;
            Point position1 = position;
            // The X shifts put the arrow tip on the point. For TopRight with width 300, the panel
            // moves 300 - 25 - 11 = 264 left; Top moves by half the width.
            if (arrowDirection == ArrowDirection.TopLeft)
            {
                position1.X -= 36;
            }
            else if (arrowDirection == ArrowDirection.TopRight)
            {
                position1.X -= GrdMain.WidthRequest - 25 - ArrowHalf;
            }
            else if (arrowDirection == ArrowDirection.Top)
            {
                position1.X -= GrdMain.WidthRequest / 2;
            }
            else if (arrowDirection == ArrowDirection.Right || arrowDirection == ArrowDirection.Left)
            {
                // Side arrows move up 24 so the arrow sits beside the first row. itemList is null
                // before Show, so the overflow check applies only from Show onward.
                position1.Y -= 24;
                if (itemList != null)
                {
                    // With ItemHeight 55, 4 items and header 55, the height is 220 + 55 + 22 =
                    // 297. On overflow the panel rises 297 - 55 - 11 = 231, and the arrow's top
                    // margin becomes 244, near the last row.
                    double num = GetHeight();
                    if (position1.Y + num > MainPageView.Current.Height)
                    {
                        position1.Y -= (num - ItemHeightPhone) - ArrowHalf;
                        ImgLeft.Margin = new Thickness(1, num - 42 - ArrowHalf, 0, 0);
                        ImgRight.Margin = new Thickness(0, num - 42 - ArrowHalf, 1, 0);
                    }
                    else
                    {
                        ImgLeft.Margin = new Thickness(1, 13, 0, 0);
                        ImgRight.Margin = new Thickness(0, 13, 1, 0);
                    }
                }
            }
            // A Right arrow uses a right margin of page width minus X with the end-aligned panel;
            // every other direction uses X as the left margin.
            GrdMain.Margin = new Thickness(arrowDirection == ArrowDirection.Right ? 0 : position1.X, position1.Y, arrowDirection == ArrowDirection.Right ? MainPageView.Current.Width - position1.X : 0, 0);
        }

        /// <summary>
        /// After a resize the anchor's center is read again, and a Left or Right preference is
        /// re-evaluated against the new width.
        /// </summary>
        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            if (view != null)
            {
                if (arrowPreference != ArrowDirection.None)
                {
                    SetArrowPreference(arrowPreference, view);
                }
                else
                {
                    SetPosition(view);
                }
            }
            onResize?.Invoke();
        }

        public void SetOnResize(Action onResize)
        {
            this.onResize = onResize;
        }

        /// <summary>
        /// Counts every entry in itemList, including null ones that get no row, plus the header and
        /// 22. It requires itemList to be set.
        /// </summary>
        private double GetHeight()
        {
            return (ItemHeight * itemList.Count) + HeaderHeight + 22;
        }

        /// <summary>
        /// Adds a tick to each row, visible only on itemSelected, and remembers that row so
        /// ItemClicked can move the tick. An out-of-range itemSelected leaves selectedButton null.
        /// </summary>
        public void Show(string title, List<string> itemList, int itemSelected, Callback callback)
        {
            Show(title, itemList, callback);
            // A killed popup has already been removed by the other overload, so no rows exist to
            // decorate.
            if (kill)
            {
                return;
            }
            for (int i = 0; i < buttons.Count; i++)
            {
                ButtonGrid2 btn = buttons[i];
                // Null entries stand for null items; skipping them keeps i aligned with the
                // itemList index.
                if (btn != null)
                {
                    foreach (View view in btn.Children)
                    {
                        if (view is Label label)
                        {
                            label.HorizontalOptions = LayoutOptions.Start;
                        }
                    }

                    btn.Children.Add(new ImageView
                    {
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.Center,
                        WidthRequest = 14,
                        HeightRequest = 14,
                        Margin = new Thickness(0, 0, 30, 0),
                        Source = "ui/general/tick.png",
                        IsVisible = itemSelected == i
                    });
                    if (itemSelected == i)
                    {
                        selectedButton = btn;
                    }
                }
            }
        }

        public void Show(string title, List<string> itemList, Callback callback)
        {
            // A killed popup leaves the back stack and the popup layer without showing, and the
            // callback is never called.
            if (kill)
            {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this);
                return;
            }
            // WidthRequest is -1 only when no width has been applied yet, so an earlier SetWidth
            // is kept.
            if (GrdMain.WidthRequest == -1)
            {
                SetWidth();
            }

            this.itemList = itemList;
            this.callback = callback;
            SetPosition(position);
            LblTitle.Text = title;
            buttons = new List<ButtonGrid2>();
            foreach (string item in itemList)
            {
                // A null item gets no row but adds a null entry to buttons, so buttons.IndexOf
                // matches itemList. For example, with items A, null and B, tapping B reports 2.
                if (item != null)
                {
                    ButtonGrid2 textGrid = new ButtonGrid2
                    {
                        HeightRequest = ItemHeight
                    };
                    textGrid.Children.Add(new BoxView
                    {
                        HeightRequest = Display.OnePx,
                        VerticalOptions = LayoutOptions.Start,
                        Color = WikiColor.LightGray
                    });
                    textGrid.Children.Add(new Label
                    {
                        Text = item,
                        FontSize = WikiFont.Small,
                        TextColor = WikiColor.Blue,
                        Margin = new Thickness(30, 0),
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center
                    });
                    textGrid.Clicked += ItemClicked;
                    StkItems.Children.Add(textGrid);
                    buttons.Add(textGrid);

                    continue;
                }
                buttons.Add(null);
            }

            onResize?.Invoke();

            // The panel stays disabled until the show animation ends. SetPosition checks IsEnabled
            // before hiding a killed popup.
            GrdMain.IsEnabled = false;
            MainPageView.Current.AddPopupView(this);
            // The slide starts 50 right for Right, 50 left for Left, and 50 up for the three top
            // directions.
            int x1 = arrowDirection == ArrowDirection.Right ? 50 : 0;
            double x2 = arrowDirection == ArrowDirection.Left ? -50 : x1;
            double x3 = arrowDirection == ArrowDirection.TopRight || arrowDirection == ArrowDirection.TopLeft || arrowDirection == ArrowDirection.Top ? -50 : 0;

            // Over 250 ms the backdrop fades to 75% black while the panel fades in and springs to
            // its resting place.
            this.Animate("Show", x =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                GrdMain.Opacity = x;
                GrdMain.TranslationX = MathEx.Lerp(x2, 0, x, Easing.SpringOut);
                GrdMain.TranslationY = MathEx.Lerp(x3, 0, x, Easing.SpringOut);

            }, 250, () => GrdMain.IsEnabled = true);

        }

        /// <summary>
        /// Runs the show animation in reverse, reusing the same start offsets as the slide target.
        /// </summary>
        public void Hide(Action cb = null)
        {
            GrdMain.IsEnabled = false;
            int x1 = arrowDirection == ArrowDirection.Right ? 50 : 0;
            double x2 = arrowDirection == ArrowDirection.Left ? -50 : x1;
            double x3 = arrowDirection == ArrowDirection.TopRight || arrowDirection == ArrowDirection.TopLeft || arrowDirection == ArrowDirection.Top ? -50 : 0;

            this.Animate("Hide", x =>
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, MathEx.Lerp(0.75, 0, x * 1.25));
                GrdMain.Opacity = 1 - x;
                GrdMain.TranslationX = Easing.SpringIn.Ease(x) * x2;
                GrdMain.TranslationY = Easing.SpringIn.Ease(x) * x3;
            }, 250, () =>
            {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this);
                cb?.Invoke();
            });
        }

        private void ItemClicked(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if ((sender is ButtonGrid2 btn))
            {
                // Disabling the items drops further taps while the popup closes.
                GrdItems.IsEnabled = false;
                int index = buttons.IndexOf(btn);

                // When a tick exists, it moves to the tapped row, and the hide waits 100 ms so the
                // change is visible. In both branches the callback runs only after the hide
                // finishes.
                if (selectedButton != null)
                {
                    SetButtonImageVisible(selectedButton, false);
                    SetButtonImageVisible(btn, true);
                    TaskEx.DelayRun(100, () => Hide(() =>
                    {
                        callback?.Invoke(this, index);
                    }));
                }
                else
                {
                    Hide(() =>
                    {
                        callback?.Invoke(this, index);
                    });
                }
            }
        }

        private void SetButtonImageVisible(ButtonGrid2 btn, bool isVisible)
        {
            foreach (View view in btn.Children)
            {
                if (view is ImageView image)
                {
                    image.IsVisible = isVisible;
                }
            }
        }

        /// <summary>
        /// Reports -1 before hiding; SetPosition also calls it when the anchor's binding changes.
        /// </summary>
        private void OptionsView_Tapped(object sender, EventArgs e)
        {
            callback?.Invoke(this, -1);
            Hide();
        }

        /// <summary>
        /// Once the panel has a width, a resize of the items grid re-clamps the width to the
        /// current screen.
        /// </summary>
        private void GrdItems_SizeChanged(object sender, EventArgs e)
        {
            if (GrdMain.Width > 0)
            {
                SetWidth();
            }
        }
    }
}
