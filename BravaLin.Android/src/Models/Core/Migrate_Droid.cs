using static BravaLin.Models.Core.Migrate;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Migrate_Droid))]

namespace BravaLin.Droid.Models.Core
{
    /// <summary>
    /// This version is installed fresh: no data of the older app is on the device, so each step has
    /// nothing to move and every old value reads as its default.
    /// </summary>
    public class Migrate_Droid : IMigrate
    {
        public void Prepare()
        {
        }

        public void Comments()
        {
        }

        public void Prices()
        {
        }

        public void Trips()
        {
        }

        public void UserSettings()
        {
        }

        public void FilterSets()
        {
        }

        public void Checklists()
        {
        }

        public void SatFinder()
        {
        }

        public void Favourites()
        {
        }

        public int GetInt(string name, int _default)
        {
            return _default;
        }

        public double GetDouble(string name, double _default)
        {
            return _default;
        }

        public string GetString(string name, string _default)
        {
            return _default;
        }

        public void CleanUp()
        {
        }
    }
}
