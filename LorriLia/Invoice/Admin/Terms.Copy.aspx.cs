namespace LorriLia.Invoice.Admin
{
    public partial class Terms : LorriLia.General.OCPage
    {
    }
}
