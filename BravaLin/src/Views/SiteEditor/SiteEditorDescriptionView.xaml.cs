/*
 * Edits a site's free-text description. Init loads the trimmed source text and remembers it.
 * Validate checks the sanitized text against the editor's length limit and reports through a
 * callback. GetDescription appends a detail only when the text has really changed.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using BravaLin.Common.Extensions;
using Xamarin.Forms.Xaml;
using BravaLin.Localization;

namespace BravaLin.Views.SiteEditor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteEditorDescriptionView : ContentView
    {
        #region Data Members

        /// <summary>
        /// Holds the trimmed description stored by Init. GetDescription compares against it, so
        /// Init must run first.
        /// </summary>
        string initDesc;

        #endregion

        #region Constructors

        public SiteEditorDescriptionView()
        {
            InitializeComponent();
#pragma warning disable CS0436 // Type conflicts with imported type
            TxtDescription.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeSentence | KeyboardFlags.Spellcheck | KeyboardFlags.Suggestions);
#pragma warning restore CS0436 // Type conflicts with imported type
        }

        #endregion
        
        #region Public Methods

        public void Init(Site sourceSite)
        {
            if (Device.RuntimePlatform == "UWP")
                TxtDescription.Text = String.Empty;
            // A null site or null description gives an empty string, and that empty string becomes
            // the stored baseline.
            TxtDescription.Text = initDesc = sourceSite?.Description?.Trim() ?? "";
        }

        #endregion

        #region Event Handlers

        void TxtDescription_Focused(object sender, FocusEventArgs e)
        {
            BoxFrame.StrokeColor = WikiColor.Gray;
        }

        void TxtDescription_Unfocused(object sender, FocusEventArgs e)
        {
            BoxFrame.StrokeColor = WikiColor.LightGray;
        }

        public void Validate(Action<bool> callback)
        {
            var description = TxtDescription.Text.ToSafeText(true, false);

            var isValid = true;

            // The limit is compared with LengthHtmlEncoded of the sanitized text, not with the raw
            // text length.
            if (description.LengthHtmlEncoded() > TxtDescription.MaxLength)
            {
                isValid = false;
                TxtDescription.FlashError(String.Format(AppResources.FlashError_TextTooLong, 
                    AppResources.Lbl_Description));
                TxtDescription.Focus();
            }

            // The callback is invoked once, with false only when the limit was exceeded.
            callback.Invoke(isValid);
        }

        public void GetDescription(OrderedList<SiteDetail> details, OrderedList<SiteDetail> oldDetails)
        {
            var siteId = SiteEditorView.NewSite.SafeId;
            var description = TxtDescription.Text.Trim();

            // If the initial text was "Old" and the edit is "Old  ", the trimmed texts match and
            // nothing is added.
            if (initDesc == description) return;

            var oldDescription = oldDetails.Find(9);
            if (description == string.Empty && oldDescription == null) return;

            // If the text matches what DescriptionBuilder produces for the new site, it adds
            // nothing when there is no old detail. When an old detail exists, it records empty
            // text instead.
            if (DescriptionBuilder.GetDescription(SiteEditorView.NewSite) == description)
            {
                if (oldDescription == null) return;
                
                description = string.Empty;
            }
            
            description = description.ToSafeText(true, false);

            details.Add(new SiteDetail
            {
                SiteId = siteId, Type = -9, Text = description
            });
        }

        #endregion
    }
}
