namespace LorriLia.Install.SetupDb
{
    /// <summary>What the database check found; the wizard creates the database at 1 and only upgrades at 5.</summary>
    public enum DatabaseConstants
    {
        dbsCallNotMadeToTestConnection,
        dbsDoesNotExist,
        dbsExistsButEmpty,
        dbsExistsButNotLorriLia,
        dbsLorriLiaHasLaterVersion,
        dbsLorriLiaHasEarlierOrSameVersion
    }
}
