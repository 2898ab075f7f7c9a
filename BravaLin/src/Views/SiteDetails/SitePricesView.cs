/*
 * Displays the bound Site's prices in a collection view by mirroring its PricesByTime as
 * SitePriceViewModel items in an observable collection, with a footer cell whose text follows the
 * loading and more-available state. The list is filled only after ShowList sets tabShowing; before
 * that, ReloadCells just marks the view as loading. PostPrice, DeletePrice and RefreshPrice update
 * both the site's loader and the local collection. A warning panel slides in after a delay and can
 * be dismissed for good, and the site-ban check turns the new-price button on or off.
 */
using System;
using System.Collections.Generic;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.ViewModels;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SitePricesView : ContentView
{
    public const int CellType_Loading = 1;
    public const int CellType_NewPrice = 2;
    public const int CellType_Price = 3;

	public int priceCount = 0;
    public int cellCount = 0;
	public bool isLoading;

	public bool hasMore;

    /// <summary>
    /// Taken from BindingContext in ReloadCells; PostPrice and DeletePrice dereference it with !,
    /// so they need a Site to be bound.
    /// </summary>
    Site? site;
    readonly ObservableCollectionEx<object?> priceList = new();
	
	public bool tabShowing;
    /// <summary>
    /// Makes the first non-null binding apply the safe-zone margin just once.
    /// </summary>
    bool safeZoneSet = false;
	
	public SitePricesView ()
	{
        InitializeComponent ();

        LstPrices.ItemsSource = priceList;

        MainPageView.Current.SizeChanged += Current_SizeChanged;

        UpdateFooter();
    }

    void Current_SizeChanged(object? sender, EventArgs? e)
    {
        if (Device.RuntimePlatform == Device.iOS)
        {
            // On iOS the list's side margins follow the display safe zone, while its top and
            // bottom margins stay zero.
            var thickness = Display.GetSafeZone();
            LstPrices.Margin = new Thickness(thickness.Left, 0, thickness.Right, 0);
        }
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        ReloadCells();

        if (BindingContext != null && !safeZoneSet)
        {
            // Applies the margin now instead of waiting for the next size change.
            Current_SizeChanged(null, null);
            safeZoneSet = true;
        }
    }

    public void PostPrice(SitePrice price)
    {
        site!.Loader.AddContent (price);
        priceList.Insert(0, new SitePriceViewModel(price));

        NoContent.IsVisible = (priceList.Count == 0);
    }

    public void RefreshPrice(SitePriceViewModel vm)
    {
        // Removing the item and inserting it again at the same index makes the collection view
        // rebuild that item's cell.
        var index = priceList.IndexOf(vm);
        priceList.Remove(vm);
        priceList.Insert(index,vm);
    }

	public void ReloadCells()
	{
        site = BindingContext as Site;
        NoContent.IsVisible = false;

        if (site != null) CheckSiteBan();

        // While the tab is hidden, no items are built; only the loading flag is set so the footer
        // shows the loading text.
        if (!tabShowing)
        {
            if (!isLoading)
            {
                isLoading = true;
                UpdateFooter ();
            }
        }
        else
        {
            if (site != null)
            {
                priceCount = site.PricesByTime.Count;
                isLoading = site.LoadingPrices;
                NoContent.IsVisible = (priceCount == 0 && !isLoading);
                // hasMore stays false while loading, so the footer shows the loading label, not
                // the more label.
                hasMore = !isLoading && site.MorePrices;

                var list = new List<object?>();
                for (var i = 0; i < site.PricesByTime.Count; i++)
                    list.Add(new SitePriceViewModel(site.PricesByTime[i]));

                priceList.ReplaceAll(list);

                UpdateFooter();
                ShowWarning();
            }
            else
            {
                if(Device.RuntimePlatform == Device.Android)
				{
                    LstPrices.GetCollectionView().ScrollTo((object)0, position: ScrollToPosition.Start, animate: false);
                    // On Android, clearing the list scrolls it back to the start and calls
                    // SetExtraSpace(true) 250 ms later.
                    TaskEx.DelayRun(250, () => { LstPrices.GetCollectionView().SetExtraSpace(true); });
                }

                priceList.Clear();
                NoContent.IsVisible = false;
                isLoading = false;
                hasMore = false;
                priceCount = 0;

                UpdateFooter();
            }
        }
    }

	void UpdateFooter()
	{
        // Reuses the footer if it is already a LoadingContentCell; otherwise it creates one bound
        // to this view.
        var cell = (LstPrices.FooterTemplate as LoadingContentCell) ?? new(this);
        LstPrices.FooterTemplate = cell;

        if (isLoading || hasMore)
        {
            // Example: loading gives the loading label; not loading with more available gives the
            // more label; when both are false, the hide label is used.
            cell.BindingContext = (isLoading ? AppResources.Lbl_Loading.ToLower() : AppResources.Lbl_More.ToLower()) as object;

            return;
        }

        cell.BindingContext = AppResources.Lbl_Hide.ToLower() as object;
    }
	
	public void DeletePrice(SitePrice price)
	{
        site!.Loader.RemoveContent(price);

        foreach (var svm in priceList)
            if (svm is SitePriceViewModel vm)
                if (vm.SitePrice.Equals(price))
                {
                    priceList.Remove(vm);
                    // Stopping after the first match keeps the loop from continuing over a
                    // collection it has just changed.
                    break;
                }

        NoContent.IsVisible = (priceList.Count == 0);
    }

	public void LoadMore()
	{
        // The flags change before the parent download is requested, so the footer switches to the
        // loading text right away.
        isLoading = true;
        hasMore = false;
        UpdateFooter ();

        this.GetParentView<SiteDetailsView>()?.DownloadMore(false, true, false);
    }

    void ContentView_SizeChanged(object? sender, EventArgs e)
    {

    }

    public void ShowWarning()
    {
        // Slides the warning in only when prices exist and the panel is still visible and pushed
        // down; after 2 s it moves from Height-20 to 0 over 350 ms.
        if (priceCount > 0)
            if (GrdWarning.IsVisible)
                if (GrdWarning.TranslationY > 0)
                {
                    TaskEx.DelayRun(2000, () =>
                    {
                        var from = GrdWarning.Height - 20;
                        ViewMotion.Animate(GrdWarning, "Show", (frac) =>
                        {
                            GrdWarning.TranslationY = MathEx.Lerp(from, 0, frac, Easing.SpringOut);
                        }, 350);
                    });
                }
    }
    void BtnClose_Clicked(object? sender, EventArgs e)
    {
        // Slides the panel down to Height-20 over 250 ms, then hides it and removes it from
        // GrdMain, so ShowWarning has no effect afterwards.
        new ViewMotion.MyAnimation((amt) =>
        {
            GrdWarning.TranslationY = amt;
        }, 0, GrdWarning.Height - 20).Commit(GrdWarning, "Hide", ViewMotion.FrameRate, 250, Easing.SpringIn, () =>
        {
            GrdWarning.IsVisible = false;
            GrdMain.Children.Remove(GrdWarning);
        });
    }

    public void ShowList(bool scrollToTop)
    {
        // The first call marks the tab as shown and reloads after 50 ms; later calls only scroll
        // to the first item when asked to.
        if (!tabShowing)
        {
            tabShowing = true;
            TaskEx.DelayRun(50, () => { ReloadCells(); });
        }
        else
        {
            if (scrollToTop)
                if (priceList.Count > 0) LstPrices.ScrollTo(priceList[0], ScrollToPosition.End, true);
        }
    }

    void CheckSiteBan()
    {
        // The button is disabled only when ban data is synced and the user is banned everywhere or
        // from this site; in every other case it is enabled.
        Device.BeginInvokeOnMainThread(() =>
        {
            if (site is not null)
            {
                if (Models.AccountBans.AccountUserBan.IsSync())
                {
                    if (Models.AccountBans.AccountUserBan.IsBannedFromAllSites || Models.AccountBans.AccountSiteBan.IsBanFromASite(site.Id))
                    {
                        newPriceCell.SetButtonEnable(false);
                        return;
                    }
                }
            }

            newPriceCell.SetButtonEnable(true);
        });
    }
}
