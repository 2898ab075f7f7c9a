namespace BravaLin.Models.Wiki
{
    public partial class Region
    {
        /// <summary>
        /// True when the region's bit is set in Filters.regions (30 regions to an int).
        /// </summary>
        public bool IsShowing => (Filters.regions[Id / 30] & (1 << (Id % 30))) != 0;
    }
}
