using System;
using System.IO;
using System.Linq;
using LorriLia.BusinessLayer.Account;
using Xunit;

namespace LorriLia.Tests.BusinessLayer
{
    public class AccountingPackagesTests
    {
        /// <summary>
        /// Reads the pricing file in a domain whose base folder is web/, where AccountingInfo finds
        /// APP_DATA/accounting.xml outside a request; one line an edition of a package:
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
            string dir = Path.GetDirectoryName(typeof(PackageReader).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "web", "APP_DATA", "accounting.xml")))
                dir = Directory.GetParent(dir).FullName;
            AppDomain domain = AppDomain.CreateDomain("accounting", null,
                new AppDomainSetup { ApplicationBase = Path.Combine(dir, "web") + Path.DirectorySeparatorChar });
            try
            {
                var reader = (PackageReader)domain.CreateInstanceFromAndUnwrap(
                    typeof(PackageReader).Assembly.Location, typeof(PackageReader).FullName);
                string[] packages = reader.Read();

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
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
