/*
 * Groups the x and y axis tick settings as lists that begin empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ChartServerConfiguration.Model
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Scales
    {
        public Scales()
        {
            // An empty list does not count as a default value, so MakeChart still writes these as
            // empty arrays.
            XAxes = new List<TicksItem>();
            YAxes = new List<TicksItem>();
        }
        public List<TicksItem> XAxes { get; set; }
        public List<TicksItem> YAxes { get; set; }

    }
    public class Animation
    {
        public Animation()
        {
        }
    }
}
