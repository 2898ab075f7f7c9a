/*
 * Looks up a place from a query string as soon as the view model is constructed, and exposes the
 * first match's name, coordinates and zoom for binding. The constructor stores the query and then
 * calls Download, whose callback fills the properties and raises change notifications; until then
 * IsLoading stays true and Name is empty.
 */
using BravaLin.Models.Wiki;
using BravaLin.Models.Maps;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;

namespace BravaLin.ViewModels
{
	public class CitySearchViewModel : ViewModel
	{
    string query = null;
    public Location Coords { get; private set; } = null;
    public bool IsLoading { get; private set; } = true;
    public string Name { get; private set; } = "";
    /// <summary>
    /// Text before the first comma, so "Springfield, IL" gives "Springfield"; a name with no comma
    /// is returned whole.
    /// </summary>
    public string NameOnly { get { int comma = Name.IndexOf(','); return comma < 0 ? Name : Name.Substring(0, comma);}}
    public float Zoom { get; private set; } = 12;
    public string State {
      get {
        // Splits Name on commas and spaces, then returns the first Region.List entry whose
        // ShortName equals one of the words. For example, "Springfield, IL, USA" gives ", IL" if
        // some region's ShortName is "IL"; otherwise it gives "".
        var items = Name.Replace (",", " ").Split (new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
        foreach (var r in Region.List) {
          foreach (var item in items) {
            if (r.ShortName == item.Trim ()) {
              return ", " + r.ShortName;
            }
          }
        }
        return "";
      }
    }

    public CitySearchViewModel(string q) {
      query = q;
      Download ();
    }

    void Download() {
      AddressQuery.Get(query, false, false, list => {
        IsLoading = false;
        // Only the first result is used; an empty list leaves Coords null and puts a message in
        // Name.
        if (list.Count > 0) {
          Name = list[0].name;
          Coords = list[0].coords;
          Zoom = list[0].zoom;
        } else {
          Name = "No result found.";
        }
        OnPropertyChanged("IsLoading");
        OnPropertyChanged("Name");
      });
		}
	}
}
