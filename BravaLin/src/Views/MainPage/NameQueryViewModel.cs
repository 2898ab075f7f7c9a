/*
 * Picks a name-query row's label and action title by whether the query string is empty.
 */
using BravaLin.Models.Wiki;

namespace BravaLin.Views.MainPage
{
    public class NameQueryViewModel
    {
        public NameQueryViewModel(string q)
        {
            Query = q;
        }

        public string Query { get; private set; }

        /// <summary>
        /// Query must be non-null; an empty Query shows the active name filter if there is one,
        /// otherwise empty text.
        /// </summary>
        public string Text => (Query.Length > 0) ? $"Containing: {Query}" : (Filters.HasNameFilter ? $"Containing: {Filters.name}" : ""); 

        public string Title => (Query.Length > 0) ? "APPLY NAME FILTER" : "CLEAR NAME FILTER";
    }
}
