/*
 * Provides a popup form for creating or editing a trip-planner place: name, address, notes, icon,
 * date, routing and, with a map, the pin position. Icon, date and routing are staged in a scratch
 * TripEntry, and only Save copies them and the text fields into the view model. Save, Cancel and
 * Delete each close through OnBackPressed, which animates out, removes the popup and then hands
 * the save flag and view model to the caller's callback. OpenPlaceEditor builds a place from a
 * Site, opens this form with no map, and on save asks where to insert it. InsertToTrip then works
 * out the position, links the entry to its neighbours and saves it.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Planner;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.Maps;
using BravaLin.Views.MainPage;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;

namespace BravaLin.Views.Planner {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditPlaceView : ContentView, IBackable {
		/// <summary>
		/// Null when a new place is being created; BtnSave creates it, and it is the value passed
		/// to the callback.
		/// </summary>
		TripEntryViewModel vm;
		readonly MapController mapCon;
		readonly MapDraggablePin editingPin;
		/// <summary>
		/// Last confirmed pin position. BtnPinSave updates it, BtnPinCancel restores the pin to it,
		/// and the address lookup and camera move read it.
		/// </summary>
		Location pinLocation;
		readonly Action updateRoute;
		readonly Action<bool,TripEntryViewModel> callback;
		/// <summary>
		/// Scratch copy of icon, date, routing and coords, so that Cancel leaves the view model
		/// untouched.
		/// </summary>
		readonly TripEntry temp;
		readonly TripPlannerView parent;
		/// <summary>
		/// Becomes true only in BtnSave, so Cancel and Delete report false to the callback.
		/// </summary>
		bool save=false;

		public EditPlaceView(TripPlannerView parent,TripEntryViewModel vm,string address,MapController mapCon,MapDraggablePin editingPin,Action updateRoute,Action<bool,TripEntryViewModel> callback) {
			this.parent=parent;
			this.vm=vm;
			this.mapCon=mapCon;
			this.editingPin=editingPin;
			pinLocation=editingPin?.location;
			this.updateRoute=updateRoute;
			this.callback=callback;
			InitializeComponent();
			BackStack.Add(this);
			if(address!=null)TxtAddress.Text=address;
			temp=new TripEntry();
			// A new place starts with the default icon and no date, with Col0 and Col1 collapsed
			// and Delete hidden.
			if(vm==null) {
				SetIcon(PlaceIcons.DefaultIcon);
				SetDate(0);
				Col0.Width=0;
				Col1.Width=0;
				BtnDelete.IsVisible=false;
			} else {
				BtnDelete.IsVisible=true;
				// With a map the title is switched. Without one, as when OpenPlaceEditor opens the
				// form, the coordinates are shown as disabled button text and Delete is hidden.
				if(mapCon!=null) {
					LblTitle.Text=Localization.AppResources.Planner_EditPlaceView_Title2;
				} else {
					BtnLocation.Text=Coordinates.DegreesToString(vm.Coords.Lat,vm.Coords.Lng,true,Coordinates.Format)+"  "+Coordinates.DegreesToString(vm.Coords.Lat,vm.Coords.Lng,false,Coordinates.Format);
					Col0.Width=0;
					Col1.Width=0;
					BtnDelete.IsVisible=false;
					BtnLocation.IsEnabled=false;
				}
				temp.Coords=vm.Coords;
				SetIcon(vm.Icon);
				ImgIcon.Source=vm.IconSource;
				TxtName.Text=vm.Name;
				TxtAddress.Text=vm.Address;
				SetDate(vm.DateInt);
				SetRouting(vm.Routing);
				TxtNotes.Text=vm.Notes;
			}
			// As x rises to 1 over 200 ms, the background dims to 75% black and the grid fades in
			// while shrinking from 1.1 to 1 scale.
			ViewMotion.Animate(this,"Appear",x=> {
				BackgroundColor=Color.FromRgba(0,0,0,x*0.75);
				GrdMain.Opacity=x;
				GrdMain.Scale=MathEx.Lerp(1.1,1,x,Easing.SinOut);
			},200,()=> {
			});
		}

		void ContentView_SizeChanged(object sender,EventArgs e) {
		}

		/// <summary>
		/// Plays the appear animation in reverse, and only when it finishes leaves the back stack,
		/// removes the popup and invokes the callback.
		/// </summary>
		public void OnBackPressed() {
			ViewMotion.Animate(this,"Disappear",x=> {
				BackgroundColor=Color.FromRgba(0,0,0,0.75-x*0.75);
				GrdMain.Opacity=1-x;
				GrdMain.Scale=MathEx.Lerp(1,0.9,x,Easing.SinIn);
			},200,()=> {
				BackStack.Remove(this);
				MainPageView.Current.RemovePopupView(this,true);
				callback?.Invoke(save,vm);
			});
		}

		public void SetIcon(PlaceIcon icon) {
			temp.Icon=icon;
			ImgIcon.Source=icon.IconSource;
			// When the icon with Id 67 is chosen and the name is still blank, the name is
			// prefilled with the waypoint label.
			if(temp.Icon.Id==67 && string.IsNullOrWhiteSpace(TxtName.Text)) TxtName.Text=Localization.AppResources.Lbl_Waypoint;
		}

		public void SetDate(int date) {
			temp.Date=date;
			// A date of 0 means no date and shows the "no date set" label.
			LblDate.Text=temp.Date==0?Localization.AppResources.Lbl_NoDateSet:Models.Core.Time.DayToString(date);
		}

		public void SetRouting(TripEntryRoute routing) {
			temp.Routing=routing;
			// RoutingNames is indexed by the enum's integer value; BtnRouting_Clicked casts the
			// chosen list index back the same way.
			LblRouting.Text=TripEntry.RoutingNames[(int)routing];
		}

		void BtnIcon_Clicked(object sender,EventArgs e) {
			MainPageView.Current.AddPopupView(new IconSelectorView(temp.Icon,SetIcon));
		}

		void BtnAddress_Clicked(object sender,EventArgs e) {
			try {
				// Reverse-looks up the confirmed pin position. A stateId of -1 means the address
				// is used alone. Otherwise the region's short name is appended, e.g. "Main St"
				// becomes "Main St, " plus that name, and an empty address gives the region name
				// only.
				AddressQuery.Get(false,new Location(pinLocation.Lat,pinLocation.Lng),(address,stateId)=> {
					if(stateId==-1) {
						TxtAddress.Text=address;
					} else {
						TxtAddress.Text=(address.Length>0?address+", ":"")+Models.Wiki.Region.List.Find(stateId).ShortName;
					}
				});
			} catch(Exception ex) {
				Toast.Show(MainPageView.Current,Localization.AppResources.Toast_UnableToSearchRightNow,2000);
				WikiAppCenter.LogError(ex,new System.Collections.Generic.Dictionary<string,string> { { "Class","EditPlaceView" } });
			}
		}

		void BtnLocation_Clicked(object sender,EventArgs e) {
			// An open trip list is closed for the drag and reopened afterwards; the flag also
			// delays the camera move by 250 ms while the list closes.
			bool waitForList=false;
			if(TripListView.IsOpen) {
				parent.BtnShowList_Clicked(null,null);
				waitForList=true;
			}
			ViewMotion.Animate(this,"Hide",x=> {
				BackgroundColor=Color.FromRgba(0,0,0,0.75-x*0.75);
				GrdMain.Opacity=1-x;
				GrdMain.Scale=MathEx.Lerp(1,0.9,x,Easing.SinIn);
			},250,()=> {
				IsVisible=false;
				mapCon.SelectPin(editingPin);
				// Centres the map on the confirmed position, with the zoom raised by 0.001.
				TaskEx.DelayRun(waitForList?250:0,()=> {
					mapCon.MoveTo(new Location(pinLocation.Lat,pinLocation.Lng),mapCon.Zoom+0.001f,true);
				});
				parent.SetOnPlaceMovePin(true);

				// When the drag ends, a confirmed move is committed and a cancelled one reverted.
				// The list is then restored, the form shown again, the parent's move-pin mode
				// cleared and the appear animation replayed.
				MainPageView.Current.AddPopupView(new MovePinView(save=> {
					if(save) BtnPinSave(null,null); else BtnPinCancel(null,null);
					if(waitForList) parent.BtnShowList_Clicked(null,null);
					IsVisible=true;
					parent.SetOnPlaceMovePin(false);
					ViewMotion.Animate(this,"Appear",x=> {
						BackgroundColor=Color.FromRgba(0,0,0,x*0.75);
						GrdMain.Opacity=x;
						GrdMain.Scale=MathEx.Lerp(1.1,1,x,Easing.SinOut);
					},200,null);
				}));
			});
		}

		void BtnRouting_Clicked(object sender,EventArgs e) {
			PopupBox.List(MainPageView.Current,Localization.AppResources.PopupBox_Title_Routing,null,TripEntry.RoutingNames,-1,"Cancel",PopupBoxTransition.Slide,(box,which,text)=> {
				// The chosen list index is cast straight to TripEntryRoute.
				if(which!=PopupBox.Cancel) SetRouting((TripEntryRoute)which);
			},null);
		}

		void BtnDelete_Clicked(object sender,EventArgs e) {
			PopupBox.Question(MainPageView.Current,Localization.AppResources.PopupBox_Title_DeleteEntry,Localization.AppResources.PopupBox_Message_TripPlannerDeleteEntryQuestion,null,null,Localization.AppResources.Button_Cancel,Localization.AppResources.Button_Delete,null,null,false,PopupBoxTransition.Slide,(box,which,text)=> {
				if(which==PopupBox.Ok) {
					// Sets the MapProjectSelected bit in Hide and closes. save stays false, so the
					// caller sees the flag but not a save.
					vm.Hide|=(int)TripEntryHidden.MapProjectSelected;
					OnBackPressed();
				}
			});
		}

		void BtnCancel_Clicked(object sender,EventArgs e) {
			OnBackPressed();
		}

		void BtnSave_Clicked(object sender,EventArgs e) {
			// Only the name is validated; a blank name after sanitising flashes an error and
			// nothing is saved.
			string name=TxtName.Text.ToSafeText(false,false);
			bool err=false;
			if(string.IsNullOrWhiteSpace(name)) {
				TxtName.FlashError(Localization.AppResources.FlashError_Required.ToUpper());
				err=true;
			}

			if(err) return;

			TripPlanner.OpenDatabase(()=> {
				// A place created here gets Type Place and Changes set to All.
				if(vm==null)vm=new TripEntryViewModel(new TripEntry {
					Type=TripEntryType.Place,
					Changes=(int)TripEntryHidden.All
				});
				vm.Name=name;
				vm.Address=TxtAddress.Text.ToSafeText(false,false);
				vm.Notes=TxtNotes.Text.ToSafeText(true,true);
				// Without a pin the existing coordinates are kept.
				if(editingPin!=null)vm.Coords=editingPin.location;
				vm.Icon=temp.Icon;
				vm.Routing=temp.Routing;
				vm.DateInt=temp.Date;
				save=true;
				OnBackPressed();
			});
		}

		void BtnPinSave(object sender,EventArgs e) {
			pinLocation=editingPin.location;
		}

		void BtnPinCancel(object sender,EventArgs e) {
			// Runs only if the pin actually moved. It restores the location, updates the route and
			// re-adds the pin, then zooms by +0.001 and back by -0.001 without animation, which
			// leaves the net zoom unchanged.
			if(!editingPin.location.Compare(pinLocation)) {
				editingPin.animateIn=false;
				editingPin.location=pinLocation;
				updateRoute?.Invoke();
				mapCon.RemoveSpecialPin(editingPin);
				mapCon.AddSpecialPin(editingPin);
				mapCon.MoveTo(mapCon.Center,mapCon.Zoom+0.001f,false);
				mapCon.MoveTo(mapCon.Center,mapCon.Zoom-0.001f,false);
			}
		}

		void BtnDate_Clicked(object sender,EventArgs e) {
			MainPageView.Current.AddPopupView(new DatePickerView(temp.Date,d=> {
				// A negative result leaves the date unchanged, while 0 is accepted and shows as no
				// date.
				if(d>=0) SetDate(d);
			}));
		}

		public static void OpenPlaceEditor(Site site,bool toastAfter=false) {
			// The trip is captured before the background load so the callbacks can check it is
			// still the current trip.
			Trip trip=TripPlanner.currentTrip;
			Task.Run(()=> {
				OrderedList<SiteDetail> details=Database.Details.OpenAndSelectWhereSiteId(site.SafeId);
				Device.BeginInvokeOnMainThread(()=> {
					if(trip==null || trip.VisibleEntries==null) {
						PopupBox.Message(MainPageView.Current,Localization.AppResources.PopupBox_Title_NoTripSelected,Localization.AppResources.PopupBox_Message_NoTripSelected,null,false,Localization.AppResources.Button_Ok,null,PopupBoxTransition.Slide,null,false);
					} else if(trip.IsOverLimit(true)) {
						PopupBox.Message(MainPageView.Current,Localization.AppResources.PopupBox_Title_TripLimitReached,Localization.AppResources.PopupBox_Message_TripLimitReached,null,false,Localization.AppResources.Button_Ok,null,PopupBoxTransition.Slide,null,false);
					} else {
						TripPlannerView.editingPlace=null;
						TripEntryViewModel newVm=new TripEntryViewModel(new TripEntry() {
							Type=TripEntryType.Place,
							SiteLink=Math.Max(0,site.SafeId),
							Name=site.Name,
							Coords=site.Coords,
							Icon=PlaceIcons.GetIconForSiteType(site.Type.Id),
							Address=(details.Find(SiteDetail.TypeAddress)==null)?"":details.Find(SiteDetail.TypeAddress).Text,
							Changes=(int)TripEntryHidden.All,
							SiteAvailability=Site.GetStatus(site.SiteAvailability)
						});
						// No parent, map or pin is passed, so the location is read-only and Delete
						// hidden.
						MainPageView.Current.AddPopupView(new EditPlaceView(null,newVm,null,null,null,null,(save,vm)=> {
							// Nothing is inserted if the form was cancelled or the user switched
							// trips meanwhile.
							if(!save || TripPlanner.currentTrip!=trip || trip.VisibleEntries==null) return;
							System.Collections.Generic.List<String> items=new System.Collections.Generic.List<String> {
								Localization.AppResources.Button_UseSmartList,
								Localization.AppResources.Button_BeforeProgressBar
							};
							System.Collections.Generic.List<TripEntry> headers=new System.Collections.Generic.List<TripEntry>();
							foreach(TripEntry e in TripPlanner.currentTrip.VisibleEntries) {
								if(e.Type==TripEntryType.Header) {
									headers.Add(e);
									items.Add(Localization.AppResources.Button_EndOf+": "+e.Name);
								}
							}
							// Index 0 is the smart list, 1 is before the progress bar and 2 onward
							// map to headers[w-2]. With headers A and B, w=3 picks B.
							PopupBox.List(MainPageView.Current,Localization.AppResources.PopupBox_Title_WhereToInsert,null,items.ToArray(),-1,"Cancel",PopupBoxTransition.Slide,(b,w,t)=> {
								if(w!=PopupBox.Cancel && TripPlanner.currentTrip==trip && trip.VisibleEntries!=null) {
									if(w==0)InsertToTrip(trip,vm,null,site); else if(w==1)InsertToTrip(trip,vm,trip.VisibleEntries[trip.GetNextEntryPos(0,TripEntryType.Progress)],site); else InsertToTrip(trip,vm,headers[w-2],site);
									if(toastAfter)Toast.Show(MainPageView.Current,Localization.AppResources.Toast_AddedToTripPlanner,2000);
								}
							});
						}));
					}
				});
			});
		}

		/// <summary>
		/// Computes the insert position from the target entry. Null picks the smart position, a
		/// Progress entry inserts just before the first progress bar, a Header inserts at the end
		/// of its section, and any other type does nothing.
		/// </summary>
		static void InsertToTrip(Trip trip,TripEntryViewModel vm,TripEntry entry,Site site) {
			TripPlanner.OpenDatabase(()=> {
				if(TripPlanner.currentTrip==trip && trip.VisibleEntries!=null) {
					int pos=-1;
					if(entry==null) {
						// Smart insertion starts at the last place before the first progress bar,
						// or at the first place if none precedes it.
						int progress=trip.GetNextEntryPos(0,TripEntryType.Progress);
						int lastPlace=trip.GetPreviousEntryPos(progress,TripEntryType.Place);
						if(lastPlace==-1) lastPlace=trip.GetNextEntryPos(0,TripEntryType.Place);
						if(lastPlace!=-1) {
							double best=0;
							int i=lastPlace;
							int next=trip.GetNextEntryPos(i+1,TripEntryType.Place);
							while(next!=-1) {
								double d1=trip.VisibleEntries[i].Coords.DistanceTo(vm.Coords);
								double d2=vm.Coords.DistanceTo(trip.VisibleEntries[next].Coords);
								// The detour of putting the new place between consecutive places i
								// and next. With i at 0, next at 10 and the new place at 3 on a
								// line, the detour is 3+7-10=0, so it goes before next.
								double diff=(d1+d2)-trip.VisibleEntries[i].Coords.DistanceTo(trip.VisibleEntries[next].Coords);
								if(pos==-1 || diff<best) {
									pos=next;
									best=diff;
								}
								i=next;
								next=trip.GetNextEntryPos(i+1,TripEntryType.Place);
							}
							double lastDist=trip.VisibleEntries[i].Coords.DistanceTo(vm.Coords);
							// Appends when no pair was found, as with a single place, or when the
							// last place is nearer than the best detour. A new place at 12 after
							// places at 0 and 10 has detour 4 but lastDist 2, so it goes last.
							if(pos==-1 || lastDist<best)pos=trip.VisibleEntries.Count;
						} else {
							pos=trip.VisibleEntries.Count;
						}
					} else if(entry.Type==TripEntryType.Progress) {
						pos=trip.GetNextEntryPos(0,TripEntryType.Progress);
					} else if(entry.Type==TripEntryType.Header) {
						// A header not found in the list leaves pos at -1 and nothing is inserted.
						pos=trip.VisibleEntries.IndexOf(entry);
						if(pos!=-1) {
							pos=trip.GetNextEntryPos(pos+1,TripEntryType.Header);
							if(pos==-1)pos=trip.VisibleEntries.Count;
						}
					} else {
						return;
					}

					if(pos!=-1) {//Add after item
						TripEntry te=vm.Entry;
						// Each entry stores in Below the id of the entry above it. The new entry
						// links to the one at pos-1, or at the top takes over the link of the entry
						// it displaces.
						TripEntry below=pos>0?TripPlanner.currentTrip.VisibleEntries[pos-1]:null;
						TripEntry previous=pos<TripPlanner.currentTrip.VisibleEntries.Count?TripPlanner.currentTrip.VisibleEntries[pos]:null;
						te.Id=Database.Planner.GetNewEntryId();
						// With no neighbours at all, te keeps the Below it already has.
						te.Below=below!=null?below.Id:previous!=null?previous.Below:te.Below;
						TripPlanner.currentTrip.EntriesById.Add(te);
						TripPlanner.currentTrip.VisibleEntries.Insert(pos,te);
						// The next place's cached route, from the place before, is dropped for one from the new place.
						int nextPlace=trip.GetNextEntryPos(pos+1,TripEntryType.Place); if(nextPlace!=-1)trip.VisibleEntries[nextPlace].RouteFromLast=null;
						Database.Planner.SaveEntry(te,TripPlanner.currentTrip);
						if(previous!=null) {
							// The displaced entry now points at the new entry, and both are saved.
							previous.ChangeBelow(te.Id);
							Database.Planner.SaveEntry(previous,TripPlanner.currentTrip);
						}
						// UI refreshes run on the main thread after the data and database have
						// been updated.
						Device.BeginInvokeOnMainThread(()=> {
							site?.OnPropertyChanged("IsInTripList");
							site?.OnPropertyChanged("IsInTripListSource");
							MainPageView.Current?.UpdateTripRoutes();
							SiteDetails.SiteDetailsView.Current?.UpdateTripRoutes();
							TripPlannerView.Current?.JumpTo(vm.Entry);
						});
					}
				}
			});
		}

		void TxtNotes_Focused(object sender,FocusEventArgs e) {
			// Darkens the notes border while it has focus; the unfocus handler restores the light
			// gray.
			BoxNotes.StrokeColor=Color.Gray;
		}

		void TxtNotes_Unfocused(object sender,FocusEventArgs e) {
			BoxNotes.StrokeColor=WikiColor.LightGray;
		}
	}
}
