/*
 * Lists the chart kinds; GetChartType returns a member's name unchanged as text.
 */
namespace ChartServerConfiguration.Model
{
    public enum ChartType
    {
        bar,
        line,
        radar,
        polarArea,
        pie,
        doughnut,
        bubble,
        funnel,
    };
}
