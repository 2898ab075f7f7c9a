/*
 * Shows a popup listing existing sites of the same type as the site being edited that lie within 5
 * km. GetList builds that list, and the caller passes it to the constructor along with a callback.
 * Show fades and scales the popup in. Either button reports whether OK was pressed, then the popup
 * animates out and removes itself from its parent.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using BravaLin.Localization;
using BravaLin.DataContracts;
using BravaLin.Managers;
using BravaLin.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using System.Collections.ObjectModel;

namespace BravaLin.Views.SiteEditor
{
    public partial class NearSitesView : ContentView
    {
        public class SiteDistance
        {
            public Site site;
            public int metres;
            public string Name => site.Name;
            /// <summary>
            /// The distance is recomputed from coordinates on each read instead of being taken from
            /// metres.
            /// </summary>
            public string DistanceNewSite => Distance.ToString(SiteEditorView.NewSite.Coords.DistanceTo(site.Coords)) + " from new site";
            public int[] FlagArray => site.FlagArray;
            public bool HasFlags => site.HasFlags;
        }

        public static double MenuWidth = 602;
        const double rangeKm = 5;
        const uint SlideSpeed = 300;

        readonly ObservableCollection<SiteDistance> list;
        readonly Action<bool> callback;

        public static ObservableCollection<SiteDistance> GetList()
        {
            var nearSites = new OrderedList<SiteDistance>(x => x.metres);
            foreach (var site in SiteList.All)
            {
                // Sites of a different type are skipped even when they are close.
                if (SiteEditorView.NewSite.Type != site.Type)
                    continue;

                var km = SiteEditorView.NewSite.Coords.DistanceTo(site.Coords);
                // The limit is strict: a site at 4.9876 km is kept and stored as 4987 metres
                // because the cast truncates, while one at exactly 5 km is left out.
                if (km < rangeKm)
                    nearSites.Add(new SiteDistance { metres = (int)(km * 1000), site = site });
            }

            var list = new ObservableCollection<SiteDistance>();
            foreach (var nearSite in nearSites)
                list.Add(nearSite);
            return list;
        }

        public NearSitesView(ObservableCollection<SiteDistance> list, Action<bool> callback)
        {
            InitializeComponent();
            boxLine.TranslationY = -Display.OnePx;

            this.list = list;
            this.callback = callback;

            LstSites.ItemsSource = this.list;
        }

        public void Show()
        {
            // Called directly with null arguments, which the handler ignores, so the iOS margin is
            // set before the appear animation runs.
            ContentView_SizeChanged(null, null);
            ViewMotion.Animate(this, "Appear", x =>
            {
                // The backdrop alpha is 0.75 times x, so an x of 0.5 gives 0.375, while the scale
                // eases from 1.1 toward 1.
                BoxBack.Color = Color.FromRgba(0, 0, 0, x * 0.75);
                GrdPopup.Opacity = x;
                GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
            }, 200, null);
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            // The callback runs before the disappear animation starts, and any button other than
            // BtnOk reports false.
            callback(sender == BtnOk);

            ViewMotion.Animate(this, "Disappear", x =>
            {
                BoxBack.Color = Color.FromRgba(0, 0, 0, .75 - x * .75);
                GrdPopup.Opacity = 1 - x;
                GrdPopup.Scale = MathEx.Lerp(1, .9, x, Easing.SinIn);
            }, 200,
            () => ViewFunctions.RemoveFromParent(this));
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                var p = Display.GetSafeZone();
                // Negative margins push the backdrop outward by the safe-zone insets, so it also
                // covers the inset areas.
                BoxBack.Margin = new Thickness(0 - p.Left, 0 - p.Top, 0 - p.Right, 0 - p.Bottom);
            }
        }
    }
}
