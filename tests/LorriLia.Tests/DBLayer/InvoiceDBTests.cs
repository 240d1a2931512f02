using LorriLia.DBLayer.Invoice;
using Xunit;

namespace LorriLia.Tests.DBLayer
{
    /// <summary>The invoice numbers that a new invoice is offered after the last one.</summary>
    public class InvoiceDBTests
    {
        [Fact]
        public void NextInvoiceNumberKeepsItsWidthWhenTheNumberGainsADigit()
        {
            Assert.Equal("Inv0010", InvoiceDB.GetNextDefaultNumber("Inv0009"));
            Assert.Equal("Inv0100", InvoiceDB.GetNextDefaultNumber("Inv0099"));
        }
    }
}
