/*Function:  The base class for reports in General*/

namespace LorriLia.General.Reports;

/// <summary>
/// Empty base class with no members.
/// </summary>
public class ReportBase
{

    public ReportBase()
    {

    }
}
