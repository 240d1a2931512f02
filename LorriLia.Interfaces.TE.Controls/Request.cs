namespace LorriLia.Interfaces.TE.Controls
{
    /// <summary>
    /// Passed from one wizard step to the next.
    /// </summary>
    public class Request
    {
        public bool IsRequestProcess { get; set; }
    }
}
