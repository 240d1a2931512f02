/*
 * Holds tick settings for one axis, reached through a TicksItem. When run through MakeChart, only
 * values that differ from their declared defaults are written.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ChartServerConfiguration.Model
{    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class TicksItem
    {
        public Ticks ticks { get; set; }
    }

    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Ticks
    {
        [System.ComponentModel.DefaultValue(true)]
        public bool Display { get; set; } = true;
        [System.ComponentModel.DefaultValue(true)]
        public bool BeginAtZero { get; set; } = true;
        /// <summary>
        /// Max and MaxTicksLimit are omitted at 0, so only a nonzero value appears in the output.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public int Max { get; set; } = 0;
        [System.ComponentModel.DefaultValue(0)]
        public int MaxTicksLimit { get; set; } = 0;
        [System.ComponentModel.DefaultValue(false)]
        public JRaw Callback { get; set; }
    }
}
