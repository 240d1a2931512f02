namespace LorriLia
{
    /// <summary>
    /// Base of ~/test.ascx, whose compiled class holds the text box, the list and their logic.
    /// </summary>
    public class test : System.Web.UI.UserControl
    {
    }
}
