namespace LorriLia.BusinessLayer.Framework.Liquid
{
    /// <summary>
    /// The filters the program adds to DotLiquid for its templates; Template registers this class.
    /// The standard DotLiquid filters are always there.
    /// </summary>
    public static class Filter
    {
    }
}
