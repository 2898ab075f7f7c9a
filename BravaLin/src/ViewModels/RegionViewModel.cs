/*
 * A toggle row for one region in a region filter. Show starts from region.IsShowing and changes
 * through a row tap, a ToggleView state or Reset. When ApplyInstantly is true, Reset and the
 * toggle push the new value to Filters.SetRegion at once; otherwise the value stays in Show for
 * the caller to read. Update re-raises the Title and Color notifications.
 */
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using BravaLin.Views.Core;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using System.Runtime.CompilerServices;
using System;

namespace BravaLin.ViewModels
{
  public class RegionViewModel : ViewModel
  {
    public RegionViewModel (Region region, bool applyInstantly) {
      Region = region;
      ApplyInstantly = applyInstantly;
      Show = region.IsShowing;
    }

    public Region Region { get; set; }
    public bool ApplyInstantly { get; set; }
		public bool Show { get; set; }

    public string Name { get { return Region.Name; } }
    public string ShortName { get { return Region.ShortName; } }
    public object Icon { get { return Region.Icon; } }
    public string Title { get { return Region.Name.ToUpper (); } }
    /// <summary>
    /// Gives the region's Id while it is shown and 0 while it is hidden.
    /// </summary>
    public int ShowIndex { get { return Show ? Region.Id : 0; } }

    /// <summary>
    /// Acts only when the region is hidden, and makes it shown.
    /// </summary>
    public void Reset () {
      if (!Show) {
        Show = true;
        Update (false);
        if (ApplyInstantly) {
          Filters.SetRegion (Region, Show);
        }
      }
    }

    void Update (bool clicked) {
      OnPropertyChanged ("Title");
      OnPropertyChanged ("Color");
      // When the change came from the toggle, Show is not re-raised, because its value was just
      // read from that toggle's State.
      if (!clicked) {
        OnPropertyChanged ("Show");
      }
    }

    #region Click Handlers

    ICommand buttonGrid_Clicked = null;
    ICommand toggle_Clicked = null;
    /// <summary>
    /// Flips Show but never calls Filters.SetRegion, even when ApplyInstantly is true.
    /// </summary>
    public ICommand ButtonGrid_Clicked => buttonGrid_Clicked ?? (buttonGrid_Clicked = new Command (v => {
      Show = !Show;
      Update (false);
    }));
    public ICommand Toggle_Clicked => toggle_Clicked ?? (toggle_Clicked = new Command (v => {
      if (v is ToggleView view) {
        // A State of 1 means shown; any other value means hidden.
        Show = view.State == 1;
        Update (true);
        if (ApplyInstantly) {
          Filters.SetRegion (Region, Show);
        }
      }
    }));

    #endregion Click Handlers
  }
}
