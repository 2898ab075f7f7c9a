/*
 * Lets the user set or change a site's location in the site editor. A small embedded map shows a
 * pin at the site's coordinates, and tapping the map or the pin button opens a full-screen map
 * popup where the location is picked. Init registers the view with WikiMapController, which calls
 * OnInitMap back to set up the map and place the pin from SiteEditorView.NewSite.Coords. Saving in
 * the popup runs OnPinMoved, which writes the coordinates to NewSite and raises OnChanged with an
 * Address. ValidatePin checks a pin before saving and reports the result through a callback.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Enums;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.Maps;
using BravaLin.Views.MainPage;
using static BravaLin.Models.Maps.AddressQuery;

namespace BravaLin.Views.SiteEditor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteEditorLocationView : ContentView, WikiMapController.IWikiMapDelegate, BravaLin.Views.Core.IModule
	{
        private const Location sourceCoords = null;
        /// <summary>
        /// ValidatePin compares both limits with source.DistanceTo(pin.location): past
        /// SoftMoveLimit the user is asked to confirm, and past HardMoveLimit the save is refused.
        /// Admins of User.Sites.Australia skip both checks.
        /// </summary>
        private const double SoftMoveLimit = 0.5;
        private const double HardMoveLimit = 2;

        /// <summary>
        /// The site being edited. Its Coords are the original position for the move limits, and it
        /// may be null, which every use handles with ?.
        /// </summary>
        private Site sourceSite;

        /// <summary>
        /// Set only in OnInitMap, so it is null until the map is ready. AddNewSite checks for that.
        /// </summary>
        private WikiMapController mapCon;
        /// <summary>
        /// Null while no location has been placed. BtnMovePin_Clicked uses this to choose between
        /// the new-site menu and moving the existing pin.
        /// </summary>
        private MapDraggablePin pin;

        private FullScreenMapView mapPopup;

        /// <summary>
        /// The address last picked through LookUpAddress. OpenMap clears it, so it must be assigned
        /// after OpenMap is called.
        /// </summary>
        private Address addressQuery = null;

        /// <summary>
        /// Where the embedded map centers, at zoom 4, when NewSite has no coordinates yet. The
        /// caller must set it before the map initializes.
        /// </summary>
        public Location mapStart;

        public event Action<Address> OnChanged;

        public SiteEditorLocationView()
        {
            InitializeComponent();
        }

        public void ChangeDisplay(bool single)
        {

        }

        /// <summary>
        /// Only stores the site and attaches the map to GrdMap with this view as its delegate. The
        /// rest of the setup happens when WikiMapController calls OnInitMap.
        /// </summary>
        public void Init(Site sourceSite)
        {
            this.sourceSite = sourceSite;

            WikiMapController.AddMap(GrdMap, this);
        }

        public void Hide()
        {
            WikiMapController.PopMap(true);

            // Resets the negative margin that OnInitMap applies on UWP.
            mapCon.Margin = new Thickness(0);
        }

        /// <summary>
        /// This view and the next two report false, so the map offers no directions or route
        /// planning here.
        /// </summary>
        public bool CanShowMapDirections
        {
            get
            {
                return false;
            }
        }

        public bool CanShowMapDirectionsView
        {
            get
            {
                return false;
            }
        }

        public bool CanShowMapPlannerRoute
        {
            get
            {
                return false;
            }
        }

        public void OnInitMap(MapController map)
        {
            // The cast assumes the controller passed in is always a WikiMapController.
            mapCon = (WikiMapController)map;

            mapCon.AllowUserInput = false;

            if (Device.RuntimePlatform == Device.UWP)
            {
                mapCon.Margin = new Thickness(-2);
            }

            mapCon.ShowUser = false;
            mapCon.ShowUser = true;
            // The handler stores each reported position in Filters.UserLocation, which the My
            // Current Location option later reads.
            mapCon.OnUserLocation += OnUserLocation;

            SetUpPin();
        }

        public void OnUserLocation(MapController mapView, Location location)
        {
            Filters.UserLocation = location;
        }

        public void OnSuspendMap(MapController map)
        {
            // The pin stays null after suspension. On UWP, OnRestoreMap rebuilds it from
            // NewSite.Coords; on other platforms it stays null, so the button offers the new-site
            // menu again.
            if (pin != null) {
                mapCon.RemoveSpecialPin(pin);
                pin = null;
            }
        }

        public void OnRestoreMap(MapController map)
        {
            if (Device.RuntimePlatform == Device.UWP) {
                SetUpPin();
            }
        }

        private void SetUpPin()
        {
            // Coordinates of exactly (0, 0) count as unset. (0, 10) counts as set, because only
            // one part needs to be nonzero.
            if (SiteEditorView.NewSite.Coords.Lat != 0 || SiteEditorView.NewSite.Coords.Lng != 0) {
                DropPin(SiteEditorView.NewSite.Coords);
            } else {
                BtnMovePin.Text = "Set Location";
                mapCon.MoveTo(mapStart, 4, false);
            }
        }

        public void OnReleaseMap(MapController map)
        {

        }

        private void UpdateCoords()
        {
            SiteEditorView.NewSite.Coords = pin.location;
            // The same formatter gives latitude text when passed true and longitude text when
            // passed false.
            LblLat.Text = Coordinates.DegreesToString(pin.location.Lat, pin.location.Lng, true, Coordinates.Format);
            LblLng.Text = Coordinates.DegreesToString(pin.location.Lat, pin.location.Lng, false, Coordinates.Format);
        }

        /// <summary>
        /// Runs the checks in this order: missing pin, pin outside WikiMapController's areas, hard
        /// distance limit, soft distance limit. The first check that fails calls back false and
        /// stops. A null source, as for a new site, skips both distance checks. For example,
        /// distance 1 asks for confirmation and distance 3 is refused.
        /// </summary>
        public static void ValidatePin(MapDraggablePin pin, Location source, Action<bool> callback, bool showWarnings = true)
        {

            if (pin == null)
            {
                if (showWarnings)
				{
                  PopupBox.Message(MainPageView.Current, Localization.AppResources.PopupBox_Title_UnableToSave,
                                           Localization.AppResources.PopupBox_Message_PinTheSiteLocationOnMap);

				}
                callback(false);
                return;
            }

            if (!WikiMapController.AreasContain(pin.location))
            {
                if (showWarnings)
				{

					 PopupBox.Message(MainPageView.Current, Localization.AppResources.PopupBox_Title_UnableToSave,
										  Localization.AppResources.PopupBox_Message_CannotAddASiteAtThisLocation);
				}
                callback(false);
                return;
            }

            if (source != null && source.DistanceTo(pin.location) > HardMoveLimit && !User.MyAdminSites.Contains(User.Sites.Australia))
            {
                if (showWarnings)
				{

		PopupBox.Message(MainPageView.Current, Localization.AppResources.PopupBox_Title_UnableToSave,
				 Localization.AppResources.PopupBox_Message_YouAreMovingThePinTooFarFromItsOriginalPosition_1);
				}
                callback(false);
                return;
            }

            // With showWarnings false, this branch is skipped and the pin passes, since there is
            // nobody to ask.
            if (showWarnings && source != null && source.DistanceTo(pin.location) > SoftMoveLimit && !User.MyAdminSites.Contains(User.Sites.Australia))
            {
                PopupBox.Question(MainPageView.Current, Localization.AppResources.PopupBox_Title_Warning,
                                         Localization.AppResources.PopupBox_Message_YouAreMovingThePinTooFarFromItsOriginalPosition_2,

                                         null, null, Localization.AppResources.Button_Back, Localization.AppResources.Button_Continue, null, null, false, PopupBoxTransition.Fade,
                                         (box, which, text) => {
                                             // The callback gets true only for the Ok answer
                                             // (Continue).
                                             callback(which == PopupBox.Ok);
                                         });

                // Returns here so the callback runs only once, later, from the answer to the
                // question.
                return;
            }

            callback(true);
        }

        public void Validate(Action<bool> callback, bool showWarnings = true)
        {
            // Checks the current pin against the edited site's original coordinates.
            ValidatePin(pin, sourceSite?.Coords, callback, showWarnings);
        }

        private void Map_Clicked(object sender, EventArgs e)
        {
            BtnMovePin_Clicked(null, null);
        }

        private void BtnMovePin_Clicked(object sender, EventArgs e)
        {
            // With no pin the user chooses a starting point; otherwise the popup opens at the
            // pin's location.
            if (pin == null)
				AddNewSite();
			else OpenMap(pin.location, 15);
		}

		public void AddNewSite()
		{

			// Does nothing until OnInitMap has supplied the map controller.
			if (mapCon == null)
			{
				return;
			}

			string OptionYourLocation = Localization.AppResources.Button_MyCurrentLocation;
			string OptionLookUpAddress = Localization.AppResources.Button_LookUpAddress;
			string OptionMapCenter = Localization.AppResources.Button_ChooseOnMap;
			string OptionSortingPin = Localization.AppResources.Button_AtSortingPin;

			List<string> options = new List<string>() { OptionYourLocation, OptionLookUpAddress, OptionMapCenter };

			if (Filters.HasSortingPin)
			{
				// The sorting pin option goes before Choose On Map. The list then reads: your
				// location, look up address, sorting pin, map center.
				options.Insert(2, OptionSortingPin);
			}

			PopupBox.List(MainPageView.Current, Localization.AppResources.PopupBox_Title_NewSite,
										 Localization.AppResources.PopupBox_Message_NewSiteQuestion, options.ToArray(), -1, "Cancel",
										 PopupBoxTransition.Fade, (box, which, text) =>
			{

				if (which != PopupBox.Cancel)
				{
					// PopupBox returns an index, so options are matched by text rather than by
					// position; this keeps the matching correct whether or not the sorting pin
					// entry was inserted.
					if (options[which] == OptionYourLocation)
					{
						Filters.WaitForUserLocation(Localization.AppResources.PopupBox_Title_NewSite, ( ) =>
						{
							OpenMap(Filters.UserLocation, 15);
						});
					}
					else if (options[which] == OptionLookUpAddress)
					{
						LookUpAddress("");
					}
					else if (options[which] == OptionMapCenter)
					{
						// The map center opens at zoom 9, wider than the zoom 15 used for point
						// locations.
						OpenMap(mapCon.Center, 9);
					}
					else if (options[which] == OptionSortingPin)
					{
						OpenMap(new Location(Filters.SortingPin.Lat, Filters.SortingPin.Lng), 15);
					}
				}
			});
		}

        /// <summary>
        /// Asks for an address and geocodes it. With no results, or when the user rejects or
        /// cancels a choice, it asks again with the same text. A query that is empty after trimming
        /// closes the dialog without doing anything.
        /// </summary>
        private void LookUpAddress(string defaultText)
        {
            PopupBox.Input(MainPageView.Current, Localization.AppResources.PopupBox_Title_EnterStreetAddress, null, null, defaultText, "", 100, PopupBoxInputType.Default, "Cancel", "Ok", null, null, PopupBoxTransition.Fade, (box, which, text) => {
                if (which == PopupBox.Ok) {
                    var query = text.Trim();

                    if (query.Length > 0) {
                        AddressQuery.Get(query, true, false, list => {
                            if (list.Count == 0)
							{
                                PopupBox.Message(MainPageView.Current, Localization.AppResources.PopupBox_Title_NoResults, null, null, false, Localization.AppResources.Button_Ok, null, PopupBoxTransition.Fade, (b, w, t) => LookUpAddress(text), false);
                            }
							else if (list.Count == 1)
							{
								PopupBox.Question(MainPageView.Current, Localization.AppResources.PopupBox_Title_UseThisAddress, list[0].name, null, null, Localization.AppResources.Button_No, Localization.AppResources.Button_Yes, null, null, false, PopupBoxTransition.Fade, (b, w, t) => {
									if (w == PopupBox.Ok) {
										OpenMap(list[0].coords, 15);
										// Assigned after OpenMap, which sets addressQuery to null.
										addressQuery = list[0];
									} else {
										LookUpAddress(text);
									}
								});
							}
							else
							{
								// The names are in the same order as list, so the chosen index w
								// maps straight back to list[w].
								var options = new string[list.Count];

								for (int i = 0; i < list.Count; i++) {
									options[i] = list[i].name;
								}

								PopupBox.List(MainPageView.Current, Localization.AppResources.PopupBox_Title_SelectAnAddress, null, options, -1, "Cancel", PopupBoxTransition.Fade, (b, w, t) => {
									if (w != PopupBox.Cancel) {
										OpenMap(list[w].coords, 15);
										addressQuery = list[w];
									} else {
										LookUpAddress(text);
									}
								});
							}
                        });
                    }
                }
            });
        }

        public void DropPin(Location coords)
        {
            // Centers the embedded map on the new coordinates at zoom 15.
            mapCon.MoveTo(coords, 15, false);

            if (pin == null) {
                pin = new MapDraggablePin() {
                    location = coords,
                    name = "Site",
                    animateIn = false
                };
            }
			else
			{
                // An existing pin is taken off the map and added back below with its new location.
                mapCon.RemoveSpecialPin(pin);

                pin.location = coords;
            }

            mapCon.AddSpecialPin(pin);

            BtnMovePin.Text = Localization.AppResources.Button_MovePin;

            // Copies the pin location into NewSite and refreshes the labels.
            UpdateCoords();
        }

        public void OpenMap(Location coords, float zoom)
        {
            addressQuery = null;

            // Each call builds a new popup. Source gives the popup the original site position;
            // OnSave leads to OnPinMoved.
            mapPopup = new FullScreenMapView {
                Coords = coords,
                Zoom = zoom,
                Source = sourceSite?.Coords
            };

            mapPopup.OnSave += OnPinMoved;

            MainPageView.Current.AddPopupView(mapPopup, true);
        }

        public void OnPinMoved(Location newCoords)
        {
            SiteEditorView.NewSite.Coords = newCoords;
            SiteEditorView.NewSite.Coords.SafeSet(newCoords.Lati6, newCoords.Lngi6);

            // Keeps the looked-up address if the saved point is within 0.2 of it. Otherwise it
            // becomes an address with a null name and only coordinates: a move of 0.1 keeps the
            // name, and a move of 0.3 drops it.
            if (addressQuery == null || (addressQuery != null && addressQuery.coords.DistanceTo(newCoords) > 0.2))
            {
                addressQuery = new Address { coords = newCoords, name = null };
            }

            OnChanged?.Invoke(addressQuery);
        }

        private void GrdMain_SizeChanged(object sender, EventArgs e)
        {
            (sender as Grid).ColumnDefinitions[0].Width = Math.Min(Math.Max((sender as Grid).Width / 2, 170), 250);
        }
    }
}
