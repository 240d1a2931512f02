/*
 * Carries one report schedule: the report and its context ids, the owning user, the sender and
 * recipient addresses, the export format and the run interval. The parameterless constructor sets
 * every id and the interval to -1 and every string to empty. The full constructor sets all nine
 * values and takes the interval from its totalValue argument.
 */
namespace LorriLia.General.Reports;

/// <summary>
/// Summary description for Rdlscheduler.
/// </summary>
public class Rdlscheduler
{
    private int reportId;
    private int primaryId;
    private int secondaryId;
    private int userId;
    private string reportName;
    private string fromAddress;
    private string toAddress;
    private string exportFormat;
    private int runInterval;

    public Rdlscheduler()
    {

        // -1 is the same value the scheduling page uses when the pNum or mid query values are
        // absent.
        this.reportId = -1;
        this.primaryId = -1;
        this.secondaryId = -1;
        this.userId = -1;
        this.reportName = string.Empty;
        this.fromAddress = string.Empty;
        this.toAddress = string.Empty;
        this.exportFormat = string.Empty;
        this.runInterval = -1;
    }
    public Rdlscheduler(int reportId, string reportName, int userId, string fromAddress, string toAddress, string exportFormat, int primaryId, int secondaryId, int totalValue)
    {
        this.reportId = reportId;
        this.reportName = reportName;
        this.userId = userId;
        this.fromAddress = fromAddress;
        this.toAddress = toAddress;
        this.exportFormat = exportFormat;
        this.primaryId = primaryId;
        this.secondaryId = secondaryId;
        this.runInterval = totalValue;
    }

    public int ReportId
    {
        get { return reportId; }
        set { reportId = value; }
    }

    public string ReportName
    {
        get { return reportName; }
        set { reportName = value; }
    }

    public int UserId
    {
        get { return userId; }
        set { this.userId = value; }
    }

    public string FromAddress
    {
        get { return fromAddress; }
        set { fromAddress = value; }
    }

    public string ToAddress
    {
        get { return toAddress; }
        set { toAddress = value; }
    }

    public string ExportFormat
    {
        get { return exportFormat; }
        set { exportFormat = value; }
    }

    public int PrimaryId
    {
        get { return primaryId; }
        set { primaryId = value; }
    }


    public int SecondaryId
    {
        get { return secondaryId; }
        set { secondaryId = value; }
    }

    /// <summary>
    /// The scheduling pages save and read this interval as minutes, a day count times 1440. Nothing
    /// in this class converts it.
    /// </summary>
    public int RunInterval
    {
        get { return runInterval; }
        set { runInterval = value; }
    }
}
