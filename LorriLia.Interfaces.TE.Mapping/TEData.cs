/*
 * Static fields give every caller one shared mapping, one filter and one map file path; the path
 * stays null until it is assigned.
 */
namespace LorriLia.Interfaces.TE.Mapping
{
    public class TEData
    {
        public static TEMapping Mapping = new TEMapping();
        public static string MapFile = null;
        public static TEFilter Filter = new TEFilter();
    }
}
