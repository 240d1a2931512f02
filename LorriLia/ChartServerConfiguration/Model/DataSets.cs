/*
 * Wraps a list of series under the lowercase name datasetitems.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ChartServerConfiguration.Model
{

    public class DataSets
    {
        public List<DataSetItem> datasetitems { get; set; }
    }
}
