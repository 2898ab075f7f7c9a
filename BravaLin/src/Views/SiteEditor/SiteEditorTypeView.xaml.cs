/*
 * Lets the user pick a site type from a list of tappable cells and stores the choice on the shared
 * SiteEditorView.NewSite. The constructor reserves the list's height with a placeholder; Init then
 * removes it and builds the cells in the background, one main-thread step per type, before calling
 * the finished action. Clicks go through Type_Clicked, which may ask for confirmation, and then
 * SelectType, which refreshes every cell and raises OnChanged. Validate reports whether a type has
 * been chosen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteEditor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteEditorTypeView : ContentView
    {
        public event Action OnChanged;

        /// <summary>
        /// Stays null unless Init receives an existing site, so only edits of an existing site can
        /// trigger the change warning.
        /// </summary>
        public SiteType sourceType;
        readonly List<SiteEditorTypeCell> cells = new List<SiteEditorTypeCell>();
        /// <summary>
        /// Cleared after the first confirmed change, so later type changes skip the popup.
        /// </summary>
        bool showChangeWarning = true;

        public SiteEditorTypeView()
        {
            InitializeComponent();
            // Reserves space for n cells and the n-1 separators between them: with 3 types and a
            // minimum height of 50, 3 × 51 − 1 = 149.
            BoxTempHeight.HeightRequest = SiteType.List.Count * (SiteEditorTypeCell.MinCellHeight + 1) - 1;
        }

        public void Init(Site sourceSite, Action finished)
        {
            if (sourceSite != null)
                sourceType = sourceSite.Type;

            BoxTempHeight.RemoveFromParent();

            Task.Run(async () =>
            {
                foreach (SiteType type in SiteType.List)
                {
                    // Each cell is created on the main thread, and it is awaited before the next
                    // type is handled, so the cells are added in list order.
                    await TaskEx.WaitForMainThread(() =>
                    {
                        var cell = new SiteEditorTypeCell
                        {
                            HeightRequest = SiteEditorTypeCell.MinCellHeight,
                            BindingContext = new SiteTypeViewModel(type, true)
                        };
                        cell.OnClicked += Type_Clicked;
                        cells.Add(cell);

                        // Adds a separator before every cell but the first.
                        if (type != SiteType.List[0])
                            StkTypes.Children.Add(new BoxView
                            {
                                HeightRequest = Display.OnePx,
                                Color = WikiColor.LightGray,
                                Margin = new Thickness(20, 0),
                            });
                        StkTypes.Children.Add(cell);
                    });
                }

                Device.BeginInvokeOnMainThread(finished);
            });
        }

        void Type_Clicked(object sender, EventArgs e)
        {
            if (sender is SiteEditorTypeCell sender_c)
            {
                if (sender_c.BindingContext is SiteTypeViewModel siteTypeVM)
                {
                    // Asks only when an existing site's type would change; a new site or a click
                    // on the original type applies the choice at once.
                    if (showChangeWarning && sourceType != null && sourceType != siteTypeVM.Type)
                        PopupBox.Question(
                            MainPageView.Current,
                            AppResources.PopupBox_Title_Warning,
                            AppResources.PopupBox_Message_ChangeSiteTypeQuestion,
                            _cancel: AppResources.Button_No,
                            _ok: AppResources.Button_Change,
                            _callback: (box, which, text) =>
                            {
                                // Only Ok applies the change; any other answer leaves the
                                // type as it was.
                                if (which == PopupBox.Ok)
                                {
                                    showChangeWarning = false;
                                    SelectType(siteTypeVM.Type);
                                }
                            });
                    else
                        SelectType(siteTypeVM.Type);
                }
            }
        }

        void SelectType(SiteType type)
        {
            // A click on the already selected type does nothing and raises no OnChanged.
            if (SiteEditorView.NewSite.Type != type)
            {
                SiteEditorView.NewSite.Type = type;

                // Refreshes every cell so that each one can show the new selection state.
                foreach (var v in cells)
                {
                    (v.BindingContext as SiteTypeViewModel)?.Update(true);
                }

                OnChanged?.Invoke();
            }
        }

        public void Validate(Action<bool> callback)
        {
            // Fails while no type has been chosen; the callback runs synchronously either way.
            if (SiteEditorView.NewSite.Type == null)
            {
                callback(false);
                return;
            }

            callback(true);
        }

        public void SetMargin(int v)
        {
            // Sets only the bottom margin and clears the other three sides.
            StkTypes.Margin = new Thickness(0, 0, 0, v);
        }
    }
}
