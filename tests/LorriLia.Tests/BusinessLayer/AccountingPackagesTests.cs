using System;
using System.Linq;
using LorriLia.BusinessLayer.Account;
using LorriLia.Tests.Web;
using Xunit;

namespace LorriLia.Tests.BusinessLayer
{
    public class AccountingPackagesTests
    {
        /// <summary>
        /// Reads the pricing file APP_DATA/accounting.xml as AccountingInfo does; one line an edition of a package:
        /// "package id, package name, edition id, edition name, active, per-user rate".
        /// </summary>
        public class PackageReader : MarshalByRefObject
        {
            public string[] Read()
            {
                return new AccountingInfo().AccountingPackages.Cast<AccountingPackageInfo>()
                    .SelectMany(p => p.EditionList.Select(e => string.Join(", ", p.Id, p.Name, e.EditionId, e.EditionName, e.IsActive, e.PerUserHostRate)))
                    .ToArray();
            }
        }

        [Fact]
        public void EachPackageOfTheCodeComesWithTheEditionsItsPackageControlSelects()
        {
            string[] packages = WebFolder.InDomain((PackageReader reader) => reader.Read());

            // The packages that GetPackageString names, the Premium Suite (9) among them, each
            // with the editions that the package control selects by id, named as
            // GetEditionString reads them, active; the Standard (free) edition costs 0, the
            // others a rate.
            var expected = new[] { 1, 2, 3, 9 }.SelectMany(p => new[] { 0, 1, 3, 4 }.Select(e =>
                string.Join(", ", p, Constants.GetPackageString(p), e, Constants.GetEditionString(e), true)));
            Assert.Equal(expected, packages.Select(line => line.Substring(0, line.LastIndexOf(", "))));
            Assert.All(packages, line => Assert.Equal(line.Contains(", 0, Standard edition, "),
                line.EndsWith(", 0")));
        }
    }
}
