/*
 * Shows a SitePrice whose Value is in hundredths of the currency unit.
 */
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Databases;

namespace BravaLin.ViewModels
{
  public class SitePriceViewModel : SiteContentViewModel
  {
    public SitePriceViewModel (SitePrice _price) : base(_price) { }
    public SitePrice SitePrice { get { return (SitePrice)content; }}

    public string Text { get { return SitePrice.Text; }}
    public int Value { get { return SitePrice.Value; }}
    /// <summary>
    /// A Value of 0 reads "Free"; any other value gets WikiSettings.Currency in front of the
    /// formatted number.
    /// </summary>
    public string Price { get { return SitePrice.Value == 0 ? "Free" : WikiSettings.Currency + PriceNumber; }}
    /// <summary>
    /// 1250 * 0.01 formats with "N2" as 12.50; the group and decimal separators follow the current
    /// culture.
    /// </summary>
    public string PriceNumber { get { return (SitePrice.Value * 0.01).ToString ("N2"); }}

    public void RefreshContent () {
      OnPropertyChanged("Text");
      OnPropertyChanged("Price");
    }
  }
}
