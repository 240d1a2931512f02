/*
 * Holds one edition's allowed disk space and cost per extra unit; ReadDiskSpaceInfo in
 * AccountingInfo fills one per diskSpace row, with the same cost on every entry.
 */
namespace LorriLia.BusinessLayer.Account
{
    public class AccountingDiskSpaceInfo
    {
        public AccountingDiskSpaceInfo()
        {
            Edition = 0;
            Name = string.Empty;
            AllowedDiskSpace = 0;
            PerExtraUnitDiskSpaceCost = 0;
        }

        public int Edition { get; set; }
        public string Name { get; set; }
        public double AllowedDiskSpace { get; set; }
        public double PerExtraUnitDiskSpaceCost { get; set; }
    }
}
