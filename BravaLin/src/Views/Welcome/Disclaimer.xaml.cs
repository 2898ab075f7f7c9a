/*
 * Shows the disclaimer and privacy text as a column of small white labels built from HTML. The
 * constructor loads the policy on a background task, then on the main thread hides the activity
 * ring, shows the stack, stores the HTML and fills the stack. GetDisclaimer is public and reads
 * the stored HTML, so any call before loading finishes adds only an error label. With
 * privacyPolicyOnly it starts at the "PRIVACY POLICY" heading. The size handler caps column, icon
 * and margin sizes against the view's dimensions.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Welcome
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Disclaimer : ContentView
    {
        /// <summary>
        /// Raw policy HTML, set only on the main thread once loading finishes.
        /// </summary>
        string html;
        public Disclaimer()
        {
            InitializeComponent();

            // Loading runs off the UI thread, and every view change is marshalled back through
            // BeginInvokeOnMainThread.
            Task.Run(() =>
            {
                var dis = new DisclaimerPolicy();
                dis.Load();

                Device.BeginInvokeOnMainThread(() => 
                {
                    ActRing.IsVisible = false;
                    StkDisclaimer.IsVisible = true;

                    // Must be assigned before GetDisclaimer, which reads this field rather than
                    // taking the text as an argument.
                    html = dis.html;

                    GetDisclaimer(StkDisclaimer);
                });                
            });
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // Width 300 gives a 270 column; width 500 caps it at 360.
            GrdMain.ColumnDefinitions[1].Width = Math.Min(Width - 30, 360);
            // Height 660 gives 120, capped to 110; the margin gets 660/150 = 4.4.
            ImgIcon.HeightRequest = Math.Min(Height / 5.5, 110);
            ImgIcon.Margin = new Thickness(0, 0, 0, Math.Min(Height / 150, 15));
        }

        public void GetDisclaimer(StackLayout stack, bool privacyPolicyOnly = false)
        {
            if (string.IsNullOrWhiteSpace(html))
            {
                stack.Children.Add(new Label { FontSize = WikiFont.Tiny, TextColor = Color.White, Text = "Error loading disclaimer." });
                return;
            }

            var t = html.Substring(html.IndexOf("<body>") + 6);
            // Keeps the text before "</body>"; the length arithmetic reduces to that index.
            t = t.Substring(0, t.Length - (t.Length - t.IndexOf("</body>")));

            t = t.Replace("<li>", "· ");

            // Each closing block tag or line break ends one output line, so empty pieces become
            // empty labels.
            var lines = t.Split(new[] { "<br>", "<br/>", "<br />", "</li>", "</p>", "</div>", "</h1>", "</h2>", "</h3>", "</h4>" }, StringSplitOptions.None);

            bool tripPlanner = false;

            foreach (var l in lines)
            {
                var sLine = Regex.Replace(l, "<.*?>", string.Empty).Trim();

                // The flag is set before the filter below, so the heading line itself is included
                // in privacy-only mode.
                if (sLine == "PRIVACY POLICY")
                {
                    tripPlanner = true;
                }

                // Reduces to !privacyPolicyOnly || tripPlanner; once the heading is seen, every
                // later line passes.
                if (!privacyPolicyOnly || (tripPlanner && privacyPolicyOnly))
                {
                    // Lines mentioning Android appear only on Android and are never bold.
                    if (sLine.Contains("Android"))
                    {
                        if (Device.RuntimePlatform == "Android")
                        {
                            stack.Children.Add(new Label { FontSize = WikiFont.Tiny, TextColor = Color.White, Text = sLine, FontAttributes = FontAttributes.None });
                        }
                    }
                    else
                    {
                        stack.Children.Add(new Label { FontSize = WikiFont.Tiny, TextColor = Color.White, Text = sLine, FontAttributes = sLine == "DISCLAIMER" || sLine == "PRIVACY POLICY" ? FontAttributes.Bold : FontAttributes.None });
                    }
                }
            }

            // Removes trailing empty labels from the end; i > 0 keeps the first child even if
            // empty.
            for (int i = stack.Children.Count - 1; i > 0; i--)
            {
                if((stack.Children[i] as Label).Text == "")
                {
                    stack.Children.RemoveAt(i);
                }
                else
                {
                    break;
                }
            }
        }
    }
}
