namespace ChartServerConfiguration.Model
{
    // The chart that MakeChart writes as JSON: its type, data and options (no part holds it).
    public class ChartConfiguration
    {
        public string Type { get; set; }
        public Data Data { get; set; }
        public Options Options { get; set; }

        public ChartConfiguration()
        {
            Data = new Data();
            Options = new Options();
        }
    }

    // The chart's title (Options.Title).
    public class Title
    {
        public bool Display { get; set; }
        public string Text { get; set; }
    }
}
