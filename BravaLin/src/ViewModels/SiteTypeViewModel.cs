/*
 * Backs one site type row with a Show flag that acts both as a filter and as a choice in the site
 * editor. Show starts from the type's IsShowing, is flipped by a button or set by a toggle, and is
 * sent to Filters.SetType only when ApplyInstantly is true. The colour properties compare this
 * type with the shared SiteEditorView.NewSite, so Update must be called to refresh them after the
 * editor's type changes.
 */
using System;
using System.Windows.Input;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.SiteEditor;
using Xamarin.Forms;

namespace BravaLin.ViewModels
{
    public class SiteTypeViewModel : ViewModel
    {
        public SiteTypeViewModel(SiteType type, bool applyInstantly = true)
        {
            Type = type;
            ApplyInstantly = applyInstantly;
            Show = type.IsShowing;
        }

        public SiteType Type { get; set; }

        public bool ApplyInstantly { get; set; }

        public bool Show { get; set; }

        public string Name => Type.Name;
        public string NameUpper => Type.Name.ToUpper();
        public string Description => Type.Desc;
        public object IconSource => Type.CircleIconSource;

        public string Title => Type.Multi;

        /// <summary>
        /// Gives the type id while shown and 0 while hidden.
        /// </summary>
        public int ShowIndex => Show ? Type.Id : 0;

        /// <summary>
        /// Highlights the row whose type is the one chosen for the site being edited, and DescColor
        /// darkens that row's text to match.
        /// </summary>
        public Color SelectedColor => SiteEditorView.NewSite.Type == Type ? Color.FromHex("#b4e89d") : Color.White;

        public Color DescColor => SiteEditorView.NewSite.Type == Type ? Color.FromHex("#073306") : Color.Gray;

        public void ResetShow()
        {
            // If the type is already showing, there is nothing to reset or write.
            if (!Show)
            {
                Show = true;
                Update(false);

                if (ApplyInstantly)
                    Filters.SetType(Type, Show);
            }
        }

        public void Update(bool clicked = true)
        {
            OnPropertyChanged("Title");
            OnPropertyChanged("ShowColor");

            // The Show notice is skipped when a toggle set the value, since that toggle already
            // holds it.
            if (!clicked)
                OnPropertyChanged("Show");

            OnPropertyChanged("SelectedColor");
            OnPropertyChanged("DescColor");
        }

        #region Commands

        private ICommand btnShowToggle_Clicked;
        public ICommand BtnShowToggle_Clicked => btnShowToggle_Clicked ?? (btnShowToggle_Clicked = new Command(v =>
        {
            // The button flips Show and, unlike the toggle path, also raises the Show notice.
            Show = !Show;
            Update(false);

            if (ApplyInstantly)
                Filters.SetType(Type, Show);
        }));

        private ICommand showToggle_Clicked;
        public ICommand ShowToggle_Clicked => showToggle_Clicked ?? (showToggle_Clicked = new Command(v =>
        {
            if (v is ToggleView toggle)
            {
                // Toggle state 1 means shown, and any other state hides the type.
                Show = toggle.State == 1;
                Update(true);

                if (ApplyInstantly)
                    Filters.SetType(Type, Show);
            }
        }));

        #endregion
    }
}
