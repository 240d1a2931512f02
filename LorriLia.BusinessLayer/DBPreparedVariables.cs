namespace LorriLia.BusinessLayer
{
    /// <summary>
    /// The service layer's prepared variables. The service files name it (as OCDBPv) but use no
    /// member of it.
    /// </summary>
    public static class DBPreparedVariables
    {
    }
}
