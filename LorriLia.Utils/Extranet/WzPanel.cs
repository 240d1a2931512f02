/*
 * Members start at 1, so a default-initialised WzPanel holds 0, which matches no named panel.
 */
namespace LorriLia.Utils.Extranet
{
    public enum WzPanel
    {
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4
    }
}
