/*
 * Backs one site flag filter row with a three-state Required value and a colour for the site
 * editor. The value starts from Filters.GetFlag and is cycled by the grid button or set by the
 * toggle. Filters.SetFlag writes it back only when ApplyInstantly is true. EditorColor reads the
 * shared SiteEditorView.NewSite, so UpdateEditor must be called after that site changes.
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
    public class SiteFlagViewModel : ViewModel
    {
        public SiteFlagViewModel(SiteFlag flag, bool applyInstantly = true)
        {
            Flag = flag;
            ApplyInstantly = applyInstantly;
            Required = Filters.GetFlag(flag);
        }

        public SiteFlag Flag { get; set; }

        public bool ApplyInstantly { get; set; }

        public int Required { get; set; }

        public string Name => Flag.Name;

        public object Icon => Flag.Image;

        public string Title => Flag.Name.ToUpper();

        /// <summary>
        /// Only state 1 counts as required; 0 and 2 are the other states.
        /// </summary>
        public bool IsRequired => Required == 1;

        public Color EditorColor
        {
            get
            {
                // Green when the site being edited has the flag and the flag is valid for its
                // type, red when it has the flag but it is not valid, and white when it lacks the
                // flag.
                if (SiteEditorView.NewSite.HasFlag(Flag))
                {
                    if (!SiteFlag.IsFlagValid(SiteEditorView.NewSite.Type, Flag))
                        return WikiColor.Red;

                    return Color.FromHex("#b4e89d");
                }

                return Color.White;
            }
        }

        public void Reset()
        {
            // Does nothing when the value is already 0, so there is no store write and no notice.
            if (Required != 0)
            {
                Required = 0;
                if (ApplyInstantly)
                    Filters.SetFlag(Flag, Required);

                Update(false);
            }
        }

        public void Update(bool clicked)
        {
            // clicked is true when a toggle set the value itself, and in that case the notice is
            // skipped.
            if (!clicked)
                OnPropertyChanged("Required");
        }

        public void UpdateEditor()
        {
            OnPropertyChanged("EditorColor");
        }

        #region Commands

        private ICommand buttonGrid_Clicked;
        public ICommand ButtonGrid_Clicked => buttonGrid_Clicked ?? (buttonGrid_Clicked = new Command(v =>
        {
            // Cycles 0, 1, 2 and wraps around, so 2 becomes (2+1) % 3 = 0.
            Required = (Required + 1) % 3;
            Update(false);
        }));

        private ICommand toggle_Clicked;
        public ICommand Toggle_Clicked => toggle_Clicked ?? (toggle_Clicked = new Command(v =>
        {
            // Any parameter that is not a ToggleView is ignored.
            if (v is ToggleView toggle)
            {
                // The toggle's State becomes the new Required value unchanged.
                Required = toggle.State;
                Update(true);

                if (ApplyInstantly)
                    Filters.SetFlag(Flag, Required);

                if (ApplyInstantly)
                    Filters.Save();
            }
        }));

        #endregion
    }
}
