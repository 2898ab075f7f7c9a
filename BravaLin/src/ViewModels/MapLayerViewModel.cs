/*
 * One entry in a map layer picker, built from a MapMode value. Name is the enum name, and Image
 * splices it in lowercase into ui/map/layer_<name>.png. Selection starts as whether the mode
 * equals MapController's desired mode. Setting IsSelected raises only TextColor, so the label
 * switches between blue and black.
 */
using System;
using System.Windows.Input;
using BravaLin.Common.Enums;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Views.Core;
using BravaLin.Views.Maps;
using Xamarin.Forms;

namespace BravaLin.ViewModels
{
  public class MapLayerViewModel : ViewModel
  {
    bool isSelected = false;

    public MapLayerViewModel (MapMode mode) {
      Mode = mode;
      Name = mode.ToString ();
      Image = "ui/map/layer_" + Name.ToLower () + ".png";
      isSelected = MapController.GetDesiredMapMode () == mode;
    }

    public MapMode Mode { get; set; }
    public string Name { get; set; }
    public string Image { get; set; }
    public bool IsSelected { get { return isSelected; } set {
      isSelected = value;
      OnPropertyChanged ("TextColor");
    }}
    public Xamarin.Forms.Color TextColor { get { return isSelected ? WikiColor.Blue : WikiColor.Black; }}

    #region Click Handlers

    /// <summary>
    /// Static, so one command is shared by every instance and created on first read. It uses no
    /// instance state: the layer model comes from the binding context of the tapped view's parent
    /// MapLayerView, and its Mode is passed to the enclosing MapOptionsView.
    /// </summary>
    static ICommand buttonGrid_Clicked = null;
    public ICommand ButtonGrid_Clicked => buttonGrid_Clicked ?? (buttonGrid_Clicked = new Command (v => {
      // A sender that is not a ButtonGrid2 is ignored.
      if (v is ButtonGrid2 view) {
        MapLayerView layerView = view.GetParentView<MapLayerView>();
        MapOptionsView optionView = layerView.GetParentView<MapOptionsView>();
        MapLayerViewModel layerModel = layerView.BindingContext as MapLayerViewModel;
        optionView.SelectLayer(layerModel.Mode);
      }
    }));

    #endregion Click Handlers
  }
}
