using System.Linq;
using LorriLia.BusinessLayer.Invoice;
using Xunit;
using InvoiceListFilter = LorriLia.BusinessLayer.Invoice.Helper.InvoiceListFilter;

namespace LorriLia.Tests.BusinessLayer
{
    public class InvoiceListFilterTests
    {
        [Fact]
        public void TheInvoiceListOffersEachListOnceStartingWithAll()
        {
            var filters = InvoiceListFilterEx.GetInvoiceListFilters();
            Assert.Equal(InvoiceListFilter.AllInvoices, filters[0]);
            Assert.Equal(filters.Count, filters.Distinct().Count());
            Assert.Equal(23, filters.Count);
        }

        [Theory]
        [InlineData(InvoiceListFilter.AllInvoices, "-- All Invoices --")]
        [InlineData(InvoiceListFilter.ThisWeek, "Due This Week")]
        [InlineData(InvoiceListFilter.Incomplete, "Saved Status")]
        [InlineData(InvoiceListFilter.Success, "Paid in Full Status")]
        [InlineData(InvoiceListFilter.Void, "Void Status")]
        public void EachListIsNamedAsTheFilterListsShowIt(InvoiceListFilter filter, string name)
        {
            Assert.Equal(name, InvoiceListFilterEx.GetFilterDisplayString(filter));
        }
    }
}
