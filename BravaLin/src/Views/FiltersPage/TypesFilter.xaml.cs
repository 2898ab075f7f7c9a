/*
 * Adds one TypeCell per site type to row 1 of GrdMain, only on the first LoadFilters call. Each
 * cell is stacked by a top margin instead of its own row. Every other method walks
 * GrdMain.Children and acts only on TypeCell children whose binding context is a
 * SiteTypeViewModel, so any other children in the grid are skipped. The states read back include a
 * bitmask, a model list, an applied flag and a count.
 */
using System;
using System.Collections.Generic;
using Humanizer;
using BravaLin.Localization;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.FiltersPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TypesFilter
    {
        /// <summary>
        /// Set before the cells are added, so later calls skip building.
        /// </summary>
        private bool loaded;

        public TypesFilter()
        {
            InitializeComponent();
        }

        public void LoadFilters(Action finished)
        {
            if (!loaded)
            {
                loaded = true;
                // Places cell i at a top margin of i*55; the third cell (i = 2) sits 110 units
                // down.
                for (var i = 0; i < SiteType.List.Count; i++)
                {
                    var cell = new TypeCell
                    {
                        BindingContext = new SiteTypeViewModel(SiteType.List[i]!, false),
                        Margin = new Thickness(0, i * 55, 0, 0),
                        VerticalOptions = LayoutOptions.Start
                    };
                    if (i == SiteType.List.Count - 1)
                        cell.HideSepBar();
                    Grid.SetRow(cell, 1);
                    GrdMain.Children.Add(cell);
                }
            }

            // The callback runs on every call, including when the cells already exist.
            finished();
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets each cell's toggle from its type's IsShowing model value.
        /// </summary>
        public void UpdateFilter()
        {
            foreach (var c in GrdMain.Children)
            {
                if (c is TypeCell cell)
                    if (cell.BindingContext is SiteTypeViewModel type)
                        cell.SetToggle(type.Type.IsShowing);
            }
        }

        public int GetTypes()
        {
            var types = 0;
            foreach (var c in GrdMain.Children)
            {
                if (c is TypeCell cell)
                    if (cell.BindingContext is SiteTypeViewModel type)
                        types |= type.ShowIndex;
            }

            return types;
        }

        /// <summary>
        /// Builds a fresh SiteTypeModel for each cell.
        /// </summary>
        public List<SiteTypeModel> GetTypesAsList()
        {
            var types = new List<SiteTypeModel>();
            foreach (var c in GrdMain.Children)
            {
                if (c is TypeCell cell)
                    if (cell.BindingContext is SiteTypeViewModel type)
                        types.Add(new SiteTypeModel
                        {
                            Id = type.Type.Id,
                            Name = type.Name,
                            Short = type.Type.Short,
                            Multi = type.Type.Multi,
                            Color = type.Type.Color.ToHex(),
                            Desc = type.Description,
                            IsShowing = type.Show
                        });
            }

            return types;
        }

        /// <summary>
        /// The filter counts as applied as soon as any type is hidden.
        /// </summary>
        public bool CheckIfApplied()
        {
            foreach (var c in GrdMain.Children)
            {
                if (c is TypeCell cell)
                    if (cell.BindingContext is SiteTypeViewModel type)
                        if (!type.Show)
                            return true;
            }

            return false;
        }

        public void Reset()
        {
            foreach (var c in GrdMain.Children)
            {
                if (c is TypeCell cell)
                    if (cell.BindingContext is SiteTypeViewModel type)
                        type.ResetShow();
            }
        }

        /// <summary>
        /// Counts the hidden types.
        /// </summary>
        public int HowManyApplied()
        {
            var amt = 0;
            foreach (var c in GrdMain.Children)
            {
                if (c is TypeCell cell)
                    if (cell.BindingContext is SiteTypeViewModel type)
                        if (!type.Show)
                            amt++;
            }

            return amt;
        }
    }
}
