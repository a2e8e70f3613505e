using System.Collections.Generic;

namespace TactileCoreEditor.Controls.Search
{
    /// <summary>
    /// What a SearchForm searches: an editor that turns a search value into result sets and shows
    /// a chosen match.
    /// </summary>
    public interface ISearchTarget<T> where T : SearchResults
    {
        /// <summary>
        /// searchParameters is the form's SearchParameters object; its properties are read by name.
        /// </summary>
        IEnumerable<T> Search(string searchValue, object searchParameters);

        void ShowResult(T results, int index);
    }
}
