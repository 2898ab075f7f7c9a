/*
 * A popup panel of map options where the user picks one of three map layers, switches distance
 * units and coordinate format, and toggles zoom buttons and trip routes. Construction sets
 * Current, joins the back stack, builds the layer tiles and reads saved settings. Show slides the
 * panel in or out, and hiding removes it from its parent and clears Current. A layer tap goes
 * through SelectLayer, which may check permissions or redirect to download prompts before
 * SelectMapMode animates the tick and tells the map controller. GrdMapLayers stays disabled during
 * a change so that layer taps cannot overlap.
 */
using System;
using System.Linq;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using BravaLin.Views.SiteEditor;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Launcher = BravaLin.Models.Core.Launcher;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ViewMotion=BravaLin.Models.Core.ViewMotion;

namespace BravaLin.Views.Maps
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MapOptionsView : ContentView, IBackable
	{
		#region VARIABLES

		public static double ViewWidth=273;

		readonly MapController				mapCon;
		readonly BravaLin.Views.Core.ButtonView2	settingsButton;

		public static MapOptionsView		Current;

		#endregion

		#region INIT

		public MapOptionsView(MapController _mapCon,BravaLin.Views.Core.ButtonView2 _settingsButton)
		{
			Current=this;
			// Joining the back stack lets OnBackPressed close this view, and Show(false) takes it
			// off again.
			BackStack.Add(this);

			mapCon=_mapCon;
			settingsButton=_settingsButton;

			InitializeComponent();

			// The zoom toggle row is shown only on UWP.
			BtnShowZoom.IsVisible=Device.RuntimePlatform=="UWP";

			TogShowZoom.State=Settings.GetBool("showZoomButtons",true) ? 1 : 0;

			TogShowTrip.IsChecked=TripPlanner.showOnMap;

			// While the trip planner view is open, its trip toggle row is hidden here.
			if (TripPlannerView.Current!=null)
				BtnShowTrip.IsVisible=false;

			//Map Layers

			var index=0;
			var currentMode=(int)MapController.GetDesiredMapMode();
				
			// Loop values 0 to 2 are cast straight to MapMode, and each tile's left margin grows
			// by 80, so the third tile sits at 160.
			for (var i=0;i<=2;i++)
			{
				var layer=new MapLayerView
				{
					BindingContext=new MapLayerViewModel((Common.Enums.MapMode)i),
					HorizontalOptions=LayoutOptions.Start,
					Margin=new Thickness(index*80,0,0,0)
				};

				// Inserting at index puts the tiles ahead of any children declared in XAML.
				GrdMapLayers.Children.Insert(index,layer);

				// The tick copies the margin of the tile for the current mode, which places it
				// over that tile.
				if (currentMode==i)
					ImgTick.Margin=layer.Margin;

				index++;
			}

			//Units

			LblUnits.Text=Distance.Metric ? "KMs" : "Miles";

			//Coords

			LblCoords.Text=Coordinates.GetSample(Coordinates.Format);
		}

		public void SetMargin(Thickness margin)
		{
			GrdPopup.Margin=margin;
		}

		public void OnBackPressed()
		{
			// Once the view is off the back stack, this guard stops further back presses from
			// starting a second hide animation.
			if (BackStack.Contains(this))
				Show(false);
		}

		void TapGestureRecognizer_Tapped(object sender,EventArgs e)
		{
			OnBackPressed();
		}

		#endregion

		#region SHOW

		public void Show(bool show)
		{
			if (!show)
				BackStack.Remove(this);

			var x1=GrdPopup.TranslationX;
			const int gap=50;

			ViewMotion.Animate(this,"Slide",x =>
			{
				// x runs from 0 to 1 over 300 ms. When showing, the backdrop alpha rises 1.5 times
				// faster and is capped at 0.75, so x=0.5 gives 0.5625. When hiding, it falls
				// linearly from 0.75.
				BackgroundColor=Color.FromRgba(0,0,0,show ? Math.Min(0.75,x*1.5*0.75) : 0.75-(x*0.75));

				GrdPopup.Opacity=show ? x : 1-x;
				GrdPopup.TranslationX=MathEx.Lerp(x1,show ? 0 : gap,x,show ? Easing.SpringOut : Easing.SpringIn);
			},300,() =>
			{
				if (!show)
				{
					this.RemoveFromParent();

					Current=null;
				}

				// The settings button is re-enabled at the end of both showing and hiding.
				settingsButton.IsEnabled=true;
			});
		}

		#endregion

		#region BUTTONS

		public void SelectLayer(Common.Enums.MapMode mode)
		{
			// On UWP, offline mode only shows a prompt and returns. Ok reselects the standard map
			// by recursion.
			if (mode==Common.Enums.MapMode.Offline && Device.RuntimePlatform=="UWP")
			{
				PopupBox.Question
				(
					MainPageView.Current,
					Localization.AppResources.PopupBox_Title_OfflineMaps,
					Localization.AppResources.PopupBox_Message_OfflineMaps_DownloadWindows,
					null,
					null,
					null,
					Localization.AppResources.Button_Ok,
					null,
					Localization.AppResources.Button_DownloadMaps,
					false,
					Common.Enums.PopupBoxTransition.Move,
					(box,which,text) =>
					{
						// Ok falls back to the standard map. Neutral opens the system
						// maps settings.
						if (which==PopupBox.Ok)
							SelectLayer(Common.Enums.MapMode.Map);

						else if (which==PopupBox.Neutral)
							Launcher.OpenUrl("ms-settings:maps");
					}
				);

				return;
			}

			// Picking the mode that is already active does nothing.
			if (MapController.GetDesiredMapMode()==mode)
				return;

			GrdMapLayers.IsEnabled=false;

			if (mode==Common.Enums.MapMode.Offline)
			{
				MapFiles.CheckPermissions(permission =>
				{
					if (permission)
					{
						if (!MapController.CanUseOfflineMaps())
						{
							// While a trip is being planned or a new site edited, only a message
							// is shown. Otherwise the panel closes and the menu opens after 350
							// ms, just past the 300 ms hide animation.
							if (TripPlannerView.Current!=null || SiteEditorView.NewSite!=null)
								PopupBox.Message(MainPageView.Current,Localization.AppResources.PopupBox_Title_OfflineMaps,Localization.AppResources.PopupBox_Message_OfflineMaps_Download);

							else
							{
								OnBackPressed();

								TaskEx.DelayRun(350,() =>
								{
									MainPageView.Current.OpenMainMenuTo(Common.Enums.MainMenuOpenToMenu.MapLayers,1);
								});
							}

							// Every path that does not reach SelectMapMode has to re-enable the
							// grid itself.
							GrdMapLayers.IsEnabled=true;

							return;
						}

						SelectMapMode(mode);
					}
					else
						GrdMapLayers.IsEnabled=true;
				});
			}

			else 
				SelectMapMode(mode);
		}

		void SelectMapMode(Common.Enums.MapMode mode)
		{
			// The tick shrinks from 1 to 0, the selection flags and tick position are updated, and
			// the tick grows back. Only then is the map mode applied and the grid re-enabled.
			var scale=new ViewMotion.MyAnimation(x => ImgTick.Scale=x,1,0);

			scale.Commit(this,"MoveTick",ViewMotion.FrameRate,200,Easing.SpringIn,() =>
			{
				foreach (var child in GrdMapLayers.Children)
				{
					if (child is not MapLayerView layer || layer.BindingContext is not MapLayerViewModel vm)
						continue;

					vm.IsSelected=vm.Mode==mode;

					if (vm.IsSelected)
						ImgTick.Margin=layer.Margin;
				}

				scale=new ViewMotion.MyAnimation(x => ImgTick.Scale=x,0,1);

				scale.Commit(this,"MoveTick",ViewMotion.FrameRate,200,Easing.SpringOut,() =>
				{
					mapCon.SetMapMode(mode);

					GrdMapLayers.IsEnabled=true;
				});
			});
		}

		void BtnShowTrip_Clicked(object sender,EventArgs e)
		{
			TogShowTrip.ToggleState(true);
		}

		void TogSwitch_Changed()
		{
			TripPlanner.showOnMap=TogShowTrip.IsChecked;

			// Routes are redrawn only when the controller is a WikiMapController, but the setting
			// is saved either way.
			if (mapCon is WikiMapController wm)
				wm.UpdateTripRoutes(true,true);

			Settings.Set("showTripRouteOnMap",TripPlanner.showOnMap);
			Settings.Commit();
		}

		void BtnUnits_Clicked(object sender,EventArgs e)
		{
			Distance.Metric=!Distance.Metric;

			ViewMotion.SlideText(LblUnits,Distance.Metric ? "KMs" : "Miles");

			// A unit change reclusters the map and refreshes every shown distance: trip data, list
			// distances and directions.
			mapCon.Recluster(false);

			TripPlannerView.Current?.ReloadTravelData();

			MainPageView.Current.RefreshListDistances();

			WikiMapController.directionsView?.UpdateDistance();
		}

		void BtnCoordinates_Clicked(object sender,EventArgs e)
		{
			// The format cycles through 0 to 3, so 3 wraps to 0.
			Coordinates.Format=(Coordinates.Format+1)%4;

			ViewMotion.SlideText(LblCoords,Coordinates.GetSample(Coordinates.Format));

			mapCon.Recluster(false);
		}

		void TogZoomSwitch_Changed()
		{
			// Any nonzero State means the zoom buttons are shown, and that state is saved.
			MainPageView.Current?.ShowZoomButtons(TogShowZoom.State!=0);
			TripPlannerView.Current?.ShowZoomButtons(TogShowZoom.State!=0);

			Settings.Set("showZoomButtons",TogShowZoom.State!=0);
			Settings.Commit();
		}

		void BtnShowZoom_Clicked(object sender,EventArgs e)
		{
			TogShowZoom.ToggleState(true);
		}

		#endregion
	}
}
