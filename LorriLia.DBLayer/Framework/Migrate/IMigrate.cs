/*
 * Declares two read-only members for implementers: an integer Id and a string MinimumVersionToRun.
 */
namespace LorriLia.DBLayer.Framework.Migrate
{
    internal interface IMigrate
    {
        int Id { get; }

        string MinimumVersionToRun { get; }
    }
}
