using System.IO;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Sync;
using Xunit;

namespace LorriLia.Tests.BusinessLayer
{
    /// <summary>Contacts written out as vCards and read back in, as the contact export and import do.</summary>
    public class VCardTests
    {
        [Fact]
        public void StoredContactReadsBackWithEachNumberInItsPlace()
        {
            var contact = new UserInfo { FirstName = "Ann", LastName = "Lee", WorkPhonePrimary = "111", WorkPhoneSecondary = "222", FaxNumber = "333", CellPhone = "444", HomePage = "http://example.com" };
            var card = new StringWriter();
            new OCVCard(contact).Store(card);

            UserInfo read = new OCVCard(new StringReader(card.ToString())).load();
            Assert.Equal(("111", "222", "333", "444"), (read.WorkPhonePrimary, read.WorkPhoneSecondary, read.FaxNumber, read.CellPhone));
            Assert.Equal("http://example.com", read.HomePage);
        }
    }
}
