/*
 * Holds chart-wide settings. A Title is created up front, and members equal to their defaults are
 * dropped when serialized.
 */
using Newtonsoft.Json;

namespace ChartServerConfiguration.Model
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Options
    {
        public Scales Scales { get; set; }
        public string DefaultColor { get; set; }
        [System.ComponentModel.DefaultValue(50)]
        public int DefaultFontSize { get; set; } = 50;
        public Title Title { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool Responsive { get; set; } = true;
        /// <summary>
        /// SpanGaps has no DefaultValue attribute, so MakeChart writes true and drops false.
        /// </summary>
        public bool SpanGaps { get; set; } = true;

        public Options()
        {
            Title = new Title();
        }
    }
}
