// Stand-in for the framework's search options, handed to a search to say what to list and how to return it.
using System.Collections.Generic;

namespace Ice.Lib.Searches
{
    public enum SearchMode { Normal, AutoSearch }

    public enum DataSetMode { NewDataSet, SingleRowSet, ContainerSet }

    public enum SelectMode { SingleSelect, MultiSelect }

    public class SearchOptions
    {
        public SearchOptions(SearchMode searchMode)
        {
            SearchMode = searchMode;
        }

        public SearchMode SearchMode { get; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }

        /// <summary>
        /// A DataView row filter that the listed rows must pass.
        /// </summary>
        public string PreLoadSearchFilter { get; set; }

        public Dictionary<string, object> CustomArgs { get; } = new Dictionary<string, object>();
    }
}
