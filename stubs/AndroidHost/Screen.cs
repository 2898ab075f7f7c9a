// Stands in for the phone's display and touch screen. The display: the visible views of the app's main page
// (Application.Current.MainPage, with the popups the app adds to it; what a popup covers is hidden),
// printed as text, one view a line: "# title", a label's text, "[text]" for what a tap reaches,
// "<placeholder: text>" for an entry ("*" when focused). The touches, one command a line:
//   tap TEXT           taps the first visible view whose text is TEXT (else contains it), preferring ones a tap
//                      reaches, scrolled onto the screen first: a finger on its middle touches the topmost view there
//                      that is not input transparent, and that view or its nearest parent that takes a tap takes it (a
//                      Button clicks (SendClicked), a TapGestureRecognizer taps (SendTapped), a GestureGrid is touched
//                      there, a Switch toggles, a CollectionView item is selected); a button with an image and no
//                      text is named by its AutomationId, else by its image file's name, as is a ButtonGrid of an image
//                      and a GestureGrid of images (the rating stars), a web image a tap reaches (an avatar) by its
//                      image file's name, a toggle by its AutomationId, a Switch by it or the label beside it and its
//                      state ("Site Closing: off"); "tap TEXT #N" taps the Nth of the views with that text, "tap TEXT
//                      @P%" touches it at P% of its width instead of its middle (tap stars_big0 @90%: five stars)
//   hold TEXT          as tap, but the finger stays down past the long-touch time (TapGestureGrid.LongTouchTime) while
//                      the main loop runs, then lifts: a long touch of a list's row
//   scroll TEXT        a swipe up: the vertical scroll view that holds the view with that text (a ScrollList's, laid
//                      over its rows) moves down by its own height, so the rows below its fold get views
//   pick FILE          answers the app's waiting request for a photo (gallery or camera) with the image FILE
//   type TEXT          types TEXT into the focused entry, else the first one
//   type LABEL = TEXT  types TEXT into the entry whose placeholder, or the label before it, is LABEL (else contains
//                      it); a date picker (printed "<: yyyy-MM-dd>") takes a date as yyyy-MM-dd (a new one raises
//                      DateSelected), focused and then unfocused as by the phone's date dialog (Unfocused raised)
//   back               the back button (closes the activity a request waits on, else Activity.OnBackPressed)
//   screen             prints the screen again
//   quit               ends the program
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BravaLin.Views.Core;
using Xamarin.Forms;
using InputView = Xamarin.Forms.InputView;

namespace AndroidHost
{
    public class Screen
    {
        readonly TextWriter output;

        public Screen(TextWriter output)
        {
            this.output = output;
        }

        /// <summary>
        /// Prints the visible screen once the app has settled.
        /// </summary>
        public void Show(Phone phone)
        {
            output.WriteLine(phone.Settle(() =>
            {
                var views = Views().ToList();
                return string.Join(Environment.NewLine, views.Select(v => Describe(v, views)).Where(l => l != null));
            }));
            output.Flush();
        }

        public void Touch(string command, Android.App.Activity activity)
        {
            var verb = command.Split(' ')[0];
            var text = command.Substring(verb.Length).Trim();
            if (verb == "tap" || verb == "hold")
            {
                // "tap TEXT #N": the Nth of the views with that text (several buttons may show one image); "tap TEXT
                // @P%": touched at P% of its width.
                var nth = System.Text.RegularExpressions.Regex.Match(text, @" #(\d+)$| @(\d+)%$");
                text = nth.Success ? text.Substring(0, nth.Index) : text;
                var across = nth.Groups[2].Success ? int.Parse(nth.Groups[2].Value) / 100.0 : 0.5;
                var all = Views().ToList();
                var views = all.Where(v => Matches(Text(v), text, true)).Concat(all.Where(v => Matches(Text(v), text, false))).Distinct();
                var tapped = views.Where(v => Tap(v, all) != null).Skip(nth.Groups[1].Success ? int.Parse(nth.Groups[1].Value) - 1 : 0).FirstOrDefault();
                if (tapped != null)
                {
                    ScrollOnto(tapped);
                }
                var tap = tapped == null ? null : Tap(tapped, all, across, verb == "hold");
                if (tap == null)
                {
                    output.WriteLine("(nothing to tap: " + text + ")");
                }
                tap?.Invoke();
            }
            else if (verb == "type")
            {
                var label = text.Contains(" = ") ? text.Substring(0, text.IndexOf(" = ")) : null;
                var entries = Entries().ToList();
                // An exact placeholder or label first, as tap takes an exact text first.
                var entry = label == null ? entries.Select(e => e.entry).OfType<InputView>().OrderBy(e => !e.IsFocused).FirstOrDefault()
                    : new[] { true, false }.SelectMany(whole => entries.Where(e => Matches((e.entry as InputView)?.Placeholder, label, whole) || Matches(e.label, label, whole))).FirstOrDefault().entry;
                var value = label == null ? text : text.Substring(label.Length + 3);
                if (entry == null)
                {
                    output.WriteLine("(no entry to type into)");
                }
                else if (entry is DatePicker picker)
                {
                    // As the phone's date dialog: the picker is focused while it shows and unfocused as it closes,
                    // also when the date stays the one it showed.
                    picker.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
                    picker.Date = DateTime.TryParseExact(value, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date) ? date : picker.Date;
                    picker.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
                }
                else
                {
                    ((InputView)entry).Text = value;
                }
            }
            else if (verb == "scroll")
            {
                // A swipe up over the view with that text: the vertical scroll view that holds it (a ScrollList's,
                // laid over its rows) moves down by its own height, as far as it goes.
                var all = Views().ToList();
                var view = all.FirstOrDefault(v => Matches(Text(v), text, true)) ?? all.FirstOrDefault(v => Matches(Text(v), text, false));
                var scroll = view == null ? null : Ancestors(view).Select(e => e as ScrollView ?? (e as ScrollList)?.Children.OfType<ScrollView>().FirstOrDefault())
                    .FirstOrDefault(s => s != null && s.Orientation != ScrollOrientation.Horizontal);
                if (scroll == null)
                {
                    output.WriteLine("(nothing to scroll: " + text + ")");
                }
                else
                {
                    ((IScrollViewController)scroll).SetScrolledPosition(scroll.ScrollX, Math.Max(0, Math.Min(scroll.ScrollY + scroll.Height, scroll.ContentSize.Height - scroll.Height)));
                }
            }
            else if (verb == "pick")
            {
                if (!activity.AnswerWithImage(text))
                {
                    output.WriteLine("(no request for a photo waits)");
                }
            }
            else if (verb == "back")
            {
                if (!activity.CancelWaiting())
                {
                    activity.OnBackPressed();
                }
            }
            else if (verb != "screen" && verb != "")
            {
                output.WriteLine("(tap TEXT, hold TEXT, scroll TEXT, type [LABEL =] TEXT, pick FILE, back, screen or quit)");
            }
        }

        static bool Matches(string text, string wanted, bool whole)
        {
            return text != null && (whole ? text.Trim().Equals(wanted, StringComparison.OrdinalIgnoreCase) : text.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        // The visible views of the main page, in order; a ScrollList's rows, which it places by TranslationY and reuses,
        // top to bottom.
        static IEnumerable<Element> Views()
        {
            return Application.Current?.MainPage == null ? Enumerable.Empty<Element>() : Visible(Application.Current.MainPage, 0);
        }

        // Hidden, transparent and moved off the screen sideways (a menu slid out) are not seen; left is where the
        // parent starts on the screen.
        static IEnumerable<Element> Visible(Element element, double left)
        {
            if (element is VisualElement visual)
            {
                left += visual.X + visual.TranslationX;
                if (!visual.IsVisible || visual.Opacity <= 0 || (visual.Width > 0 && (left >= Device.Info.ScaledScreenSize.Width || left + visual.Width <= 0)))
                {
                    return Enumerable.Empty<Element>();
                }
            }
            var children = element.LogicalChildren.ToList();
            var seen = children.Skip(Math.Max(children.FindLastIndex(c => Covers(c, element)), 0));
            return new[] { element }.Concat((element.Parent is ScrollList ? seen.OrderBy(c => ((VisualElement)c).TranslationY) : seen).SelectMany(c => Visible(c, left)));
        }

        // A child that fills its parent with a background (a popup, a page over the others) hides the children
        // before it.
        static bool Covers(Element child, Element parent)
        {
            return child is VisualElement view && parent is VisualElement under && view.IsVisible && view.Opacity > 0 && under.Width > 0
                && view.X + view.TranslationX <= 0 && view.Y + view.TranslationY <= 0
                && view.X + view.TranslationX + view.Width >= under.Width && view.Y + view.TranslationY + view.Height >= under.Height
                && (view.BackgroundColor.A > 0 || view.LogicalChildren.Any(c => Covers(c, view)));
        }

        static string Text(Element view)
        {
            switch (view)
            {
                case Page page: return page.Title;
                case Label label: return label.FormattedText?.ToString() ?? label.Text;
                case ButtonView2 button when string.IsNullOrEmpty(button.Text): return button.AutomationId ?? Path.GetFileNameWithoutExtension(button.ImageSource);
                case Button button when string.IsNullOrEmpty(button.Text): return button.AutomationId ?? Path.GetFileNameWithoutExtension((button.ImageSource as FileImageSource)?.File);
                case ButtonView button when string.IsNullOrEmpty(button.Text): return button.AutomationId ?? Path.GetFileNameWithoutExtension(button.ImageSource);
                case ButtonImage button: return button.AutomationId ?? Path.GetFileNameWithoutExtension(button.ImageSource);
                case WebImageView image: return Path.GetFileNameWithoutExtension(image.Source);
                case ButtonGrid button when !button.Children.Any(c => c is Label): return button.AutomationId ?? Path.GetFileNameWithoutExtension(button.Children.OfType<ImageView>().FirstOrDefault()?.Source);
                case GestureGrid grid: return Path.GetFileNameWithoutExtension(grid.Children.OfType<ImageView>().FirstOrDefault()?.Source);
                case ToggleView toggle: return toggle.AutomationId;
                case Switch toggle: return (toggle.AutomationId ?? (toggle.Parent as Layout<View>)?.Children.TakeWhile(c => c != toggle).OfType<Label>().LastOrDefault()?.Text) + (toggle.IsToggled ? ": on" : ": off");
                case DatePicker picker: return picker.Date.ToString("yyyy-MM-dd");
                case Button button: return button.Text;
                case InputView input: return input.Text;
                case WebView web when ((web.Source as HtmlWebViewSource)?.Html ?? (Xamarin.Forms.Platform.Android.Platform.GetRenderer(web) as Xamarin.Forms.Platform.Android.WebViewRenderer)?.Control?.Data) is string html: return System.Text.RegularExpressions.Regex.Replace(html, "<[^>]*>", " ");
                case WebView web when web.Source is UrlWebViewSource url: return "(web page " + url.Url + ")";
                default: return null;
            }
        }

        static string Describe(Element view, IList<Element> views)
        {
            var text = string.Join(" ", (Text(view) ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            text = text.Length > 100 ? text.Substring(0, 100) + "..." : text;
            if (view is Entry || view is Editor || view is SearchBar || view is DatePicker)
            {
                return "<" + (view as InputView)?.Placeholder + ": " + text + ">" + (((VisualElement)view).IsFocused ? "*" : "");
            }
            if (text == "" || view is WebImageView && Tap(view, views) == null)
            {
                return null;
            }
            return view is Page ? "# " + text : Tap(view, views) != null ? "[" + text + "]" : text;
        }

        // The entries (and date pickers) on the screen, each with the text of the label before it.
        static IEnumerable<(View entry, string label)> Entries()
        {
            string label = null;
            foreach (var view in Views())
            {
                if (view is Entry || view is Editor || view is SearchBar || view is DatePicker)
                {
                    yield return ((View)view, label);
                }
                else if (view is Label)
                {
                    label = Text(view);
                }
            }
        }

        // What a finger on the middle of the view (or across it at a share of its width) reaches: the topmost view there
        // that is not input transparent (a row's button laid over its text, a list's gesture grid over its rows) takes
        // the touch, and the first of its own and its parents' ways to take a tap takes the tap; null when nothing
        // takes it.
        static Action Tap(Element view, IList<Element> views, double across = 0.5, bool hold = false)
        {
            if (view is Page || view is InputView)
            {
                return null;
            }
            var at = new Point(Bounds(view).X + Bounds(view).Width * across, Bounds(view).Center.Y);
            var top = Bounds(view).Width <= 0 ? view : views.LastOrDefault(v => Bounds(v).Contains(at) && !Ancestors(v).OfType<VisualElement>().Any(e => e.InputTransparent)) ?? view;
            return Ancestors(top).Select(e => Own(e, at, hold)).FirstOrDefault(t => t != null);
        }

        // The view's own way to take a tap at a place on the screen: a Button clicks (SendClicked), a
        // TapGestureRecognizer taps (SendTapped), a GestureGrid is touched there (held: lifted on the main loop past
        // the long-touch time), a Switch toggles, a CollectionView item is selected.
        static Action Own(Element element, Point at, bool hold)
        {
            if (element is Button button)
            {
                return button.SendClicked;
            }
            var recognizer = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (recognizer != null)
            {
                return () => recognizer.SendTapped((View)element);
            }
            if (element is GestureGrid grid && grid.OnTouchUp != null)
            {
                var place = Bounds(grid).Location;
                Action up = () => grid.OnTouchUp?.Invoke(0, at.X - place.X, at.Y - place.Y, Environment.TickCount64);
                return () =>
                {
                    grid.OnTouchDown?.Invoke(0, at.X - place.X, at.Y - place.Y, Environment.TickCount64);
                    if (hold)
                    {
                        new Android.OS.Handler(Android.OS.Looper.MainLooper).PostDelayed(up, ((grid as TapGestureGrid)?.LongTouchTime ?? 500) + 100);
                    }
                    else
                    {
                        up();
                    }
                };
            }
            if (element is Switch toggle)
            {
                return () => toggle.IsToggled = !toggle.IsToggled;
            }
            if (element.Parent is SelectableItemsView items && items.SelectionMode != SelectionMode.None)
            {
                return () => items.SelectedItem = element.BindingContext;
            }
            return null;
        }

        // Where the view is on the screen: its and its parents' places added up, a list's items one under the other,
        // less what their scroll views scrolled.
        static Rectangle Bounds(Element view)
        {
            var at = Point.Zero;
            foreach (var e in Ancestors(view).OfType<VisualElement>())
            {
                var above = e.Parent is ItemsView list ? list.LogicalChildren.TakeWhile(c => c != e).OfType<VisualElement>().Sum(c => Math.Max(c.Height, 0)) : 0;
                var scrolled = e != view && e is ScrollView scroll ? new Point(scroll.ScrollX, scroll.ScrollY) : Point.Zero;
                at = new Point(at.X + e.X + e.TranslationX - scrolled.X, at.Y + e.Y + e.TranslationY + above - scrolled.Y);
            }
            return view is VisualElement visual ? new Rectangle(at, new Size(visual.Width, visual.Height)) : Rectangle.Zero;
        }

        // The finger first scrolls the view onto the screen (to the middle of each scroll view around it, as far as
        // the scroll view goes), as the user does before touching it.
        static void ScrollOnto(Element view)
        {
            foreach (var scroll in Ancestors(view).OfType<ScrollView>())
            {
                var y = scroll.ScrollY + Bounds(view).Center.Y - Bounds(scroll).Center.Y;
                ((IScrollViewController)scroll).SetScrolledPosition(scroll.ScrollX, Math.Max(0, Math.Min(y, scroll.ContentSize.Height - scroll.Height)));
            }
        }

        // The element and its parents.
        static IEnumerable<Element> Ancestors(Element element)
        {
            for (; element != null; element = element.Parent)
            {
                yield return element;
            }
        }
    }
}
