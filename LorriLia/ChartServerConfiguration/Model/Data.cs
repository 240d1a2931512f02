/*
 * Holds a chart's labels and its datasets, with both lists starting empty rather than null.
 */
using System.Collections.Generic;

namespace ChartServerConfiguration.Model
{
    public class Data
    {
        public Data()
        {
            Labels = new List<string>();
            Datasets = new List<DataSetItem>();
        }

        public List<string> Labels { get; set; }
        public List<DataSetItem> Datasets { get; set; }
    }

}
