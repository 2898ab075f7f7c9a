/*
 * Builds a toggleable list of site flag cells and turns the user's choices into filter data.
 * LoadFilters fills StkFlags once, and each click on BtnMore runs LoadMore to append a further
 * category. Every cell created is also kept in flagCells, which the query methods (GetFlags,
 * GetSelectedFlags, SetFlags, HowManyApplied and the rest) walk to read each cell's
 * SiteFlagViewModel.Required state. FilterChanged clears required cells named in a newly required
 * flag's Negate list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.FiltersPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlagsFilter : ContentView
    {
        /// <summary>
        /// Next category LoadMore will append. It moves 2, then 0, and the button is not shown
        /// again after category 0 is loaded.
        /// </summary>
        private int category = 2;
        /// <summary>
        /// Holds every cell added by LoadFilters or LoadMore. The query and reset methods only ever
        /// see flags that have been shown as cells.
        /// </summary>
        private readonly List<FlagCell> flagCells = new List<FlagCell>();

        public FlagsFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs its body only when StkFlags holds a single child, so calling it again adds no
        /// duplicate cells but still shows the button and runs the callback.
        /// </summary>
        public void LoadFilters(Action finished)
        {
            // If the bottom button hasn't been displayed yet.
            if (StkFlags.Children.Count == 1)
            {
                StkFlags.Children.Remove(BtnMore);

                const int nrOfStacks = 4;
                // i runs 1, 2, 3 and maps to categories 1, 2, 0. Category 1 is listed in full,
                // while 2 and 0 list only flags whose stored filter value is above zero.
                for (var i = 1; i < nrOfStacks; i++)
                {
                    // If it's the last loop add the other group
                    var searchCategory = i == nrOfStacks - 1 ? 0 : i;
                    foreach (var flag in SiteFlag.List)
                    {
                        if ((searchCategory == 1 &&
                             flag.CategoryId == searchCategory) ||
                            (searchCategory != 1 &&
                             flag.CategoryId == searchCategory &&
                             Filters.GetFlag(flag) > 0))
                        {
                            var cell = new FlagCell
                            {
                                BindingContext = new SiteFlagViewModel(flag, false)
                            };

                            flagCells.Add(cell);

                            StkFlags.Children.Add(cell);
                        }
                    }
                }

                // Re-adding the button after the cells keeps it last in the stack.
                StkFlags.Children.Add(BtnMore);
            }

            BtnMore.IsVisible = true;
            finished?.Invoke();
        }

        /// <summary>
        /// Appends the flags of the current category whose stored value is 0, which LoadFilters
        /// skipped, so no flag appears twice.
        /// </summary>
        void LoadMore()
        {
            StkFlags.Children.Remove(BtnMore);

            foreach (var flag in SiteFlag.List)
            {
                // Removing the button first and adding it back after the loop keeps it at the
                // bottom.
                if (flag.CategoryId == category && Filters.GetFlag(flag) == 0)
                {
                    var cell = new FlagCell
                    {
                        BindingContext = new SiteFlagViewModel(flag, false)
                    };

                    flagCells.Add(cell);
                    StkFlags.Children.Add(cell);
                }
            }

            // The first click loads category 2 and category becomes 3, which wraps to 0. The
            // second click loads category 0, and because category is 0 the button is not added
            // again.
            if (category > 0)
            {
                StkFlags.Children.Add(BtnMore);

                category++;

                // 3 is overflow - a.k.a. list has ended - jump to 0.
                if (category == 3)
                {
                    category = 0;
                }
            }
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
        }

        void ButtonMore_Clicked(object sender, EventArgs e)
        {
            LoadMore();
        }

        public bool CheckIfApplied()
        {
            foreach (var flagCell in flagCells)
            {
                var flagVm = flagCell.BindingContext as SiteFlagViewModel;
                if (flagVm != null && flagVm.Required != 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns one bitmask per group in two arrays of 3, so Flag.Group must be 0 to 2. Required
        /// 1 means with and 2 means without. For example, ids 1 and 4 in group 0, both required,
        /// give with[0] = 5.
        /// </summary>
        public void GetFlags(out int[] with, out int[] without)
        {
            with = new int[3];
            without = new int[3];

            foreach (var flagCell in flagCells)
            {
                var flagVm = flagCell.BindingContext as SiteFlagViewModel;
                if (flagVm != null)
                {
                    if (flagVm.Required == 1)
                    {
                        with[flagVm.Flag.Group] |= flagVm.Flag.Id;
                    }
                    else if (flagVm.Required == 2)
                    {
                        without[flagVm.Flag.Group] |= flagVm.Flag.Id;
                    }
                }
            }
        }

        /// <summary>
        /// The with and without lists come from shown cells only, while the neutral list comes from
        /// the whole of SiteFlag.List.
        /// </summary>
        public void GetSelectedFlags(
            out WithFlagsModel withFlags,
            out WithoutFlagsModel withoutFlags,
            out WithFlagsModel neutralFlags)
        {
            withFlags = new WithFlagsModel {Flag = new List<SiteFlagModel>()};
            withoutFlags = new WithoutFlagsModel {Flag = new List<SiteFlagModel>()};
            neutralFlags = new WithFlagsModel {Flag = new List<SiteFlagModel>()};

            foreach (var flagCell in flagCells)
            {
                if (flagCell.BindingContext is SiteFlagViewModel flagVm)
                {
                    var siteFlagModel = new SiteFlagModel
                    {
                        Name = flagVm.Name,
                        Group = flagVm.Flag.Group,
                        Flag = flagVm.Flag.Id,
                        Cat = flagVm.Flag.CategoryId
                    };

                    if (flagVm.Required == 1)
                    {
                        withFlags.Flag.Add(siteFlagModel);
                    }
                    else if (flagVm.Required == 2)
                    {
                        withoutFlags.Flag.Add(siteFlagModel);
                    }
                }
            }

            foreach (var otherFlags in SiteFlag.List)
            {
                var siteFlagModel = new SiteFlagModel
                {
                    Name = otherFlags.Name,
                    Group = otherFlags.Group,
                    Flag = otherFlags.Id,
                    Cat = otherFlags.CategoryId
                };

                // Add the neutral
                if (withFlags.Flag.FirstOrDefault(x => x.Name == otherFlags.Name) == null &&
                    withoutFlags.Flag.FirstOrDefault(x => x.Name == otherFlags.Name) == null
                    )
                {
                    neutralFlags.Flag.Add(siteFlagModel);
                }
            }
        }

        /// <summary>
        /// Writes every shown cell's Required value into Filters, including 0.
        /// </summary>
        public void SetFlags()
        {
            foreach (var flagCell in flagCells)
            {
                var flagVm = flagCell.BindingContext as SiteFlagViewModel;
                if (flagVm != null)
                {
                    Filters.SetFlag(flagVm.Flag, flagVm.Required);
                }
            }
        }

        /// <summary>
        /// Sets each cell back through SetToggle(false).
        /// </summary>
        public void Reset()
        {
            foreach (var flagCell in flagCells)
            {
                flagCell.SetToggle(false);
            }
        }

        /// <summary>
        /// Acts only when the flag has just become required and has a Negate list.
        /// </summary>
        public void FilterChanged(SiteFlagViewModel flagVm)
        {
            if (flagVm == null || !flagVm.IsRequired)
            {
                return;
            }

            if (flagVm.Flag.Negate == null)
            {
                return;
            }

            // Splits the Negate value on commas and compares each piece exactly with another
            // flag's File.
            var names = flagVm.Flag.Negate.Split(',');

            foreach (var flagCell in flagCells)
            {
                if (!(flagCell.BindingContext is SiteFlagViewModel cellVm))
                {
                    continue;
                }

                foreach (var name in names)
                {
                    // Only cells that are themselves required and have a Negate list are reset.
                    if (cellVm.Flag.Negate != null && cellVm.IsRequired && cellVm.Flag.File == name)
                    {
                        cellVm.Reset();
                    }
                }
            }
        }

        /// <summary>
        /// Counts shown cells whose Required is not 0, whether with or without.
        /// </summary>
        public int HowManyApplied()
        {
            var applied = 0;

            foreach (var flagCell in flagCells)
            {
                if (flagCell.BindingContext is SiteFlagViewModel flagVm && flagVm.Required != 0)
                {
                    applied++;
                }
            }

            return applied;
        }
    }
}
