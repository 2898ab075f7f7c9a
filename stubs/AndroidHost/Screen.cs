// Stands in for the phone's display and touch screen. The display: the visible views of the app's main page
// (Application.Current.MainPage, with the popups the app adds to it; what a popup covers is hidden),
// printed as text, one view a line: "# title", a label's text, "[text]" for what a tap reaches,
// "<placeholder: text>" for an entry ("*" when focused). The touches, one command a line:
//   tap TEXT           taps the first visible view whose text is TEXT (else contains it), preferring ones a tap
//                      reaches: a Button clicks (SendClicked), a TapGestureRecognizer taps (SendTapped), a row of a
//                      ScrollList is touched at its place on the list's gesture grid, a CollectionView item is selected
//   type TEXT          types TEXT into the focused entry, else the first one
//   type LABEL = TEXT  types TEXT into the entry whose placeholder, or the label before it, is LABEL
//   back               the back button (Activity.OnBackPressed)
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
            output.WriteLine(phone.Settle(() => string.Join(Environment.NewLine, Views().Select(Describe).Where(l => l != null))));
            output.Flush();
        }

        public void Touch(string command, Android.App.Activity activity)
        {
            var verb = command.Split(' ')[0];
            var text = command.Substring(verb.Length).Trim();
            if (verb == "tap")
            {
                var views = Views().Where(v => Matches(Text(v), text, true)).Concat(Views().Where(v => Matches(Text(v), text, false)));
                var tap = views.Select(Tap).FirstOrDefault(t => t != null);
                if (tap == null)
                {
                    output.WriteLine("(nothing to tap: " + text + ")");
                }
                tap?.Invoke();
            }
            else if (verb == "type")
            {
                var label = text.Contains(" = ") ? text.Substring(0, text.IndexOf(" = ")) : null;
                var entry = label == null ? Entries().Select(e => e.entry).OrderBy(e => !e.IsFocused).FirstOrDefault() : Entries().FirstOrDefault(e => Matches(e.entry.Placeholder, label, false) || Matches(e.label, label, false)).entry;
                if (entry == null)
                {
                    output.WriteLine("(no entry to type into)");
                }
                else
                {
                    entry.Text = label == null ? text : text.Substring(label.Length + 3);
                }
            }
            else if (verb == "back")
            {
                activity.OnBackPressed();
            }
            else if (verb != "screen" && verb != "")
            {
                output.WriteLine("(tap TEXT, type [LABEL =] TEXT, back, screen or quit)");
            }
        }

        static bool Matches(string text, string wanted, bool whole)
        {
            return text != null && (whole ? text.Trim().Equals(wanted, StringComparison.OrdinalIgnoreCase) : text.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        // The visible views of the main page, in order.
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
            return new[] { element }.Concat(children.Skip(Math.Max(children.FindLastIndex(c => Covers(c, element)), 0)).SelectMany(c => Visible(c, left)));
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
                case Button button: return button.Text;
                case InputView input: return input.Text;
                case WebView web when web.Source is HtmlWebViewSource html: return System.Text.RegularExpressions.Regex.Replace(html.Html ?? "", "<[^>]*>", " ");
                case WebView web when web.Source is UrlWebViewSource url: return "(web page " + url.Url + ")";
                default: return null;
            }
        }

        static string Describe(Element view)
        {
            var text = string.Join(" ", (Text(view) ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            text = text.Length > 100 ? text.Substring(0, 100) + "..." : text;
            if (view is Entry || view is Editor || view is SearchBar)
            {
                var input = (InputView)view;
                return "<" + input.Placeholder + ": " + text + ">" + (input.IsFocused ? "*" : "");
            }
            if (text == "")
            {
                return null;
            }
            return view is Page ? "# " + text : Tap(view) != null ? "[" + text + "]" : text;
        }

        // The entries on the screen, each with the text of the label before it.
        static IEnumerable<(InputView entry, string label)> Entries()
        {
            string label = null;
            foreach (var view in Views())
            {
                if (view is Entry || view is Editor || view is SearchBar)
                {
                    yield return ((InputView)view, label);
                }
                else if (view is Label)
                {
                    label = Text(view);
                }
            }
        }

        // What a tap on the view does: the first of its own and its parents' ways to take a tap, the list's gesture
        // grid for a view in a ScrollList (its touches go there, over the rows); null when nothing takes it.
        static Action Tap(Element view)
        {
            if (view is Page || view is InputView)
            {
                return null;
            }
            var list = Ancestors(view).OfType<ScrollList>().FirstOrDefault();
            if (list != null)
            {
                var scroll = list.Children.OfType<ScrollView>().First();
                var grid = (GestureGrid)scroll.Content;
                var at = Ancestors(view).TakeWhile(e => e != list).OfType<VisualElement>().Aggregate(new Point(view is VisualElement v ? v.Width / 2 : 0, view is VisualElement w ? w.Height / 2 : 0), (p, e) => new Point(p.X + e.X + e.TranslationX, p.Y + e.Y + e.TranslationY));
                return () =>
                {
                    grid.OnTouchDown?.Invoke(0, at.X, at.Y + scroll.ScrollY, Environment.TickCount64);
                    grid.OnTouchUp?.Invoke(0, at.X, at.Y + scroll.ScrollY, Environment.TickCount64);
                };
            }
            foreach (var element in Ancestors(view))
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
                if (element.Parent is SelectableItemsView items && items.SelectionMode != SelectionMode.None)
                {
                    return () => items.SelectedItem = element.BindingContext;
                }
            }
            return null;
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
