/*
 * Describes one chart series: its values, colours and line style. Members that are null are left
 * out when serialized.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace ChartServerConfiguration.Model
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class DataSetItem
    {
        public string Label { get; set; }
        /// <summary>
        /// Nullable entries let a series carry gaps in its data.
        /// </summary>
        public List<int?> Data { get; set; }
        /// <summary>
        /// With MakeChart's settings, Fill is written only when it is false, because true matches
        /// its default.
        /// </summary>
        [DefaultValue(true)]
        public bool Fill { get; set; } = true;
        public int BorderWidth { get; set; }
        public List<string> BackgroundColor { get; set; }
        public string BorderColor { get; set; }
        public List<int?> BorderDash { get; set; }
    }
}
