/*
 * Holds a tag read from a DataRow. Only the id and name come from the row, so CreatedUserId,
 * ObjectId and ObjectTypeId stay 0 unless set afterwards.
 */
using System.Data;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class TagInfo
    {
        public int TagId { get; set; }
        public string TagName { get; set; }
        public int CreatedUserId { get; set; }
        public int ObjectId { get; set; }
        public int ObjectTypeId { get; set; }

        public TagInfo(DataRow dataRow)
        {
            this.TagId = OCConvert.ReplaceDBNull(dataRow["tagId"], Constants.NotAvailable);
            this.TagName = OCConvert.ReplaceDBNull(dataRow["tagName"], string.Empty);

        }

        public TagInfo()
        {

        }
    }
}
