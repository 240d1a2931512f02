/*
 * Loads the account pricing rules and limits from accounting.xml once, when the object is built.
 * The constructor first sets defaults, then reads the file into a DataSet and runs the readers in
 * a fixed order. Top-level settings and the user- and time-based discount tiers come from the
 * first table, through one shared DataView whose RowFilter each reader resets. Coupons, packages
 * with their editions, and disk-space allowances come from named tables. Any exception during
 * loading is rethrown as an OCException, so no half-loaded instance is returned. The two Get
 * methods then pick a percentage from the parsed tiers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

using LorriLia.Utils;
using System.Linq;

namespace LorriLia.BusinessLayer.Account
{
    [Serializable]
    public class AccountingInfo
    {
        public AccountingInfo()
        {
            // Used only to resolve the disk path of accounting.xml.
            OCResources curRes = new OCResources();

            AccountingKey = string.Empty;
            // NotAvailable and the other defaults set here remain whenever the file lacks exactly
            // one matching row, because each reader assigns a setting only when exactly one row
            // matches.
            TrialPeriodUsersCount = Utils.Constants.NotAvailable;
            AccountingCycleDuration = Utils.Constants.NotAvailable;
            PerUserRatePerDuration = 0.0;
            NumUsersIncrement = Utils.Constants.NotAvailable;
            MaxUsersCount = Utils.Constants.NotAvailable;
            MaxDuration = Utils.Constants.NotAvailable;
            MaxUserDocumentSpace = Utils.Constants.NotAvailable;
            MaxGroupDocumentSpace = Utils.Constants.NotAvailable;
            MaxAccountDocumentSpace = Utils.Constants.NotAvailable;
            Coupons = null;
            DiscountInfos = null;
            // Kept at 2 unless the file holds exactly one minimumUsers row.
            MinimumUsers = 2;
            AccountingPackages = null;
            FreeUsers = 0;
            // The default of 500 is kept unless the file holds exactly one trialPeriodDiskSpace
            // row.
            TrialPeriodDiskSpace = 500;

            try
            {
                // read from accounting.xml file
                DataSet accountingDataSet = new DataSet();
                // ReadXml infers the tables from the XML structure; Tables[0] is treated as the
                // table of id/value setting rows that the next three readers filter.
                accountingDataSet.ReadXml(curRes.ResourceDiskPath("accounting.xml"));
                // The three readers below share this one DataView and each replaces its RowFilter
                // before reading, so none depends on another's filter; the view is left filtered
                // to timeBasedDiscount.
                DataView dv = accountingDataSet.Tables[0].DefaultView;
                ReadTopLevelAccountingInfo(dv);
                ReadDiscountInfo(dv);
                ReadTimeBasedDiscountInfo(dv);
                // These readers take the whole DataSet because they read named tables; a missing
                // table, or a failed conversion outside their own try blocks, ends the
                // constructor.
                ReadCouponInfo(accountingDataSet);
                ReadPackageInfo(accountingDataSet);
                ReadDiskSpaceInfo(accountingDataSet);
            }
            catch (Exception ex)
            {
                // Every failure while loading surfaces as one OCException of type ACCOUNTING that
                // carries the original exception.
                throw new OCException(ExceptionType.ACCOUNTING, ex);
            }
        }

        #region Private Methods
        /// <summary>
        /// Builds one AccountingPackageInfo per package row and attaches the editions whose
        /// editions_id equals that package row's package_id. An edition row that fails to convert
        /// is dropped without notice, but a bad package row (id, name or blockApplications) throws
        /// and aborts the whole load.
        /// </summary>
        private void ReadPackageInfo(DataSet ds)
        {
            AccountingPackages = new ArrayList();
            DataView packageDV = ds.Tables["package"].DefaultView;

            for (int i = 0; i < packageDV.Count; i++)
            {
                AccountingPackageInfo apInfo = new AccountingPackageInfo
                {
                    Id = Convert.ToInt32(packageDV[i]["id"]),
                    Name = (string)packageDV[i]["name"],
                    BlockApplications = (string)packageDV[i]["blockApplications"]
                };
                DataRow[] editionDRs = ds.Tables["edition"].Select("editions_id=" + packageDV[i]["package_id"]);
                foreach (DataRow editionDR in editionDRs)
                {
                    try
                    {
                        AccountingEditionInfo edInfo = new AccountingEditionInfo
                        {
                            EditionId = Convert.ToInt32(editionDR["id"]),
                            EditionName = (string)editionDR["name"],
                            IsActive = ((string)editionDR["active"]) == "Y",
                            PerUserHostRate = Convert.ToDouble(editionDR["unitCostHosted"]),
                            PerUserInstalledRate = Convert.ToDouble(editionDR["unitCostInstalled"]),
                            MonthlyStripePriceId = OCConvert.ReplaceDBNull(editionDR["monthlyStripePriceId"], String.Empty),
                            YearlyStripePriceId = OCConvert.ReplaceDBNull(editionDR["yearlyStripePriceId"], String.Empty)
                        };
                        apInfo.EditionList.Add(edInfo);
                    }
                    catch { }
                }
                // The package is added even if every one of its edition rows was skipped.
                AccountingPackages.Add(apInfo);
            }
        }

        /// <summary>
        /// Creates one entry per diskSpace row. The cost per extra unit is a single value taken
        /// from the property row with id 'diskSpace'; if that row is absent, the [0] index throws
        /// and the constructor fails.
        /// </summary>
        private void ReadDiskSpaceInfo(DataSet ds)
        {
            AccountingDiskSpaceInfoList = new List<AccountingDiskSpaceInfo>();
            DataView diskSpaceDV = ds.Tables["diskSpace"].DefaultView;
            // Example: a perUnitCost of 2.5 on that row gives every entry a
            // PerExtraUnitDiskSpaceCost of 2.5, whatever its edition.
            double perUnitCost = Convert.ToDouble(ds.Tables["property"].Select("id = 'diskSpace'")[0]["perUnitCost"]);

            for (int i = 0; i < diskSpaceDV.Count; i++)
            {
                AccountingDiskSpaceInfo accountingDiskSpaceInfo = new AccountingDiskSpaceInfo
                {
                    Edition = Convert.ToInt32(diskSpaceDV[i]["editionId"]),
                    Name = (string)diskSpaceDV[i]["editionNane"],
                    AllowedDiskSpace = Convert.ToDouble(diskSpaceDV[i]["allowedDiskQuota"]),
                    PerExtraUnitDiskSpaceCost = perUnitCost
                };
                AccountingDiskSpaceInfoList.Add(accountingDiskSpaceInfo);
            }
        }

        /// <summary>
        /// Each coupon row becomes a CouponInfo. A start or end date that is missing or unparseable
        /// falls back to DateTime.Now at load time, and an unparseable discountpercentage becomes
        /// 0.
        /// </summary>
        private void ReadCouponInfo(DataSet ds)
        {
            Coupons = new ArrayList();
            DataView couponDV = ds.Tables["coupon"].DefaultView;

            for (int i = 0; i < couponDV.Count; i++)
            {
                CouponInfo coupon = new CouponInfo { Id = couponDV[i]["id"].ToString() };
                try { coupon.StartDate = Convert.ToDateTime(couponDV[i]["startdate"]); }
                catch { coupon.StartDate = DateTime.Now; }
                try { coupon.EndDate = Convert.ToDateTime(couponDV[i]["enddate"]); }
                catch { coupon.EndDate = DateTime.Now; }
                coupon.DiscountAmount = OCConvert.ReplaceDBNull(couponDV[i]["discountamount"], 0.0);
                try { coupon.DiscountPercentage = Convert.ToDouble(couponDV[i]["discountpercentage"]); }
                catch { coupon.DiscountPercentage = 0; }
                Coupons.Add(coupon);
            }
        }

        /// <summary>
        /// Parses the comma-separated days-percent pairs from the single timeBasedDiscount row.
        /// Example: "30-5,90-10" gives (NumDays 30, Percent 5) and (NumDays 90, Percent 10). Items
        /// without exactly one hyphen are skipped, and a non-numeric part throws and aborts the
        /// load. Zero or several matching rows leave the list empty but not null.
        /// </summary>
        private void ReadTimeBasedDiscountInfo(DataView dv)
        {
            TimeBasedDiscountInfos = new ArrayList();
            dv.RowFilter = "id = 'timeBasedDiscount'";
            if (dv.Count == 1)
            {
                // retrieve list valeus
                string[] values = ((string)dv[0]["value"]).Split(",".ToCharArray());
                foreach (string s in values)
                {
                    string[] discountInfoValue = s.Split("-".ToCharArray());
                    if (discountInfoValue.Length == 2)
                    {
                        TimeBasedDiscountInfos.Add(new TimeBasedDiscountInfo
                        {
                            NumDays = Convert.ToInt32(discountInfoValue[0]),
                            Percent = Convert.ToDouble(discountInfoValue[1])
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same format as the time-based list, read from the userBasedDiscount row: each
        /// pair is a user count and a percentage, so "10-5,50-10" gives (10, 5) and (50, 10).
        /// </summary>
        private void ReadDiscountInfo(DataView dv)
        {
            DiscountInfos = new ArrayList();
            dv.RowFilter = "id = 'userBasedDiscount'";
            if (dv.Count == 1)
            {
                // retrieve list valeus
                string[] values = ((string)dv[0]["value"]).Split(",".ToCharArray());
                foreach (string s in values)
                {
                    string[] discountInfoValue = s.Split("-".ToCharArray());
                    if (discountInfoValue.Length == 2)
                    {
                        DiscountInfos.Add(new UserDiscountInfo(Convert.ToInt32(discountInfoValue[0]), Convert.ToDouble(discountInfoValue[1])));
                    }
                }
            }
        }

        /// <summary>
        /// Each setting is assigned only when exactly one row has its id; with none or with
        /// duplicates the constructor default stays. The three doc-space rates and the price id
        /// have no constructor default, so they stay at 0 or null.
        /// </summary>
        private void ReadTopLevelAccountingInfo(DataView dv)
        {
            // accoutingKey
            dv.RowFilter = "id = 'accountingKey'";
            if (dv.Count == 1)
            {
                AccountingKey = Convert.ToString(dv.Table.Rows[0]["value"]);
            }
            // trialPeriodUsersCount
            dv.RowFilter = "id = 'trialPeriodUsersCount'";
            if (dv.Count == 1)
            {
                TrialPeriodUsersCount = Convert.ToInt32(dv[0]["value"]);
            }
            // accountingCycleDuration
            dv.RowFilter = "id = 'accountingCycleDuration'";
            if (dv.Count == 1)
            {
                AccountingCycleDuration = Convert.ToInt32(dv[0]["value"]);
            }
            // perUserRatePerDuration
            dv.RowFilter = "id = 'perUserRatePerDuration'";
            if (dv.Count == 1)
            {
                PerUserRatePerDuration = Convert.ToDouble(dv[0]["value"]);
            }
            // numUsersIncrement
            dv.RowFilter = "id = 'numUsersIncrement'";
            if (dv.Count == 1)
            {
                NumUsersIncrement = Convert.ToInt32(dv[0]["value"]);
            }
            // maxUsersCount
            dv.RowFilter = "id = 'maxUsersCount'";
            if (dv.Count == 1)
            {
                MaxUsersCount = Convert.ToInt32(dv[0]["value"]);
            }
            // maxDuration
            dv.RowFilter = "id = 'maxDuration'";
            if (dv.Count == 1)
            {
                MaxDuration = Convert.ToInt32(dv[0]["value"]);
            }
            // maxUserDocumentSpace
            dv.RowFilter = "id = 'maxUserDocumentSpace'";
            if (dv.Count == 1)
            {
                MaxUserDocumentSpace = Convert.ToInt32(dv[0]["value"]);
            }
            // maxGroupDocumentSpace
            dv.RowFilter = "id = 'maxGroupDocumentSpace'";
            if (dv.Count == 1)
            {
                MaxGroupDocumentSpace = Convert.ToInt32(dv[0]["value"]);
            }
            // maxAccountDocumentSpace
            dv.RowFilter = "id = 'maxAccountDocumentSpace'";
            if (dv.Count == 1)
            {
                MaxAccountDocumentSpace = Convert.ToInt32(dv[0]["value"]);
            }
            // perUnitPrivateDocSpaceRate
            dv.RowFilter = "id = 'perUnitPrivateDocSpaceRate'";
            if (dv.Count == 1)
            {
                PerUnitPrivateDocSpaceRate = Convert.ToDouble(dv[0]["value"]);
            }
            // perUnitGroupDocSpaceRate
            dv.RowFilter = "id = 'perUnitGroupDocSpaceRate'";
            if (dv.Count == 1)
            {
                PerUnitGroupDocSpaceRate = Convert.ToDouble(dv[0]["value"]);
            }
            // perUnitaccountDocSpaceRate
            dv.RowFilter = "id = 'perUnitAccountDocSpaceRate'";
            if (dv.Count == 1)
            {
                PerUnitAccountDocSpaceRate = Convert.ToDouble(dv[0]["value"]);
                // The Stripe price id is read from the priceId column of the same
                // perUnitAccountDocSpaceRate row; a table without that column throws here.
                PerUnitDocSpaceStripePriceId = Convert.ToString(dv[0]["priceId"]);
            }
            // minimumUsers
            dv.RowFilter = "id = 'minimumUsers'";
            if (dv.Count == 1)
            {
                MinimumUsers = Convert.ToInt32(dv[0]["value"]);
            }
            // freeUsers
            dv.RowFilter = "id = 'freeUsers'";
            if (dv.Count == 1)
            {
                FreeUsers = Convert.ToInt32(dv[0]["value"]);
            }
            dv.RowFilter = "id = 'trialPeriodDiskSpace'";
            if (dv.Count == 1)
            {
                TrialPeriodDiskSpace = Convert.ToInt32(dv[0]["value"]);
            }
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Returns the Percent of the last tier in file order whose NumUsers is at most numUsers,
        /// or 0 if there is none. Tiers must be listed in ascending order for the largest
        /// qualifying tier to win. Example with "10-5,50-10": 30 users give 5, 60 give 10 and 5
        /// give 0.
        /// </summary>
        public double GetDiscountPercentage(int numUsers)
        {
            double ret = 0;
            foreach (UserDiscountInfo discountInfo in DiscountInfos)
            {
                if (!(numUsers < discountInfo.NumUsers))
                {
                    ret = discountInfo.Percent;
                }
            }

            return ret;
        }

        /// <summary>
        /// Same rule for days: with "30-5,90-10", 45 days give 5 and 120 give 10; a list in
        /// descending order would return the smallest qualifying tier instead.
        /// </summary>
        public double GetTimeBasedDiscount(int numDays)
        {
            double ret = 0;
            foreach (TimeBasedDiscountInfo timeBasedDiscountInfo in TimeBasedDiscountInfos)
            {
                if (!(numDays < timeBasedDiscountInfo.NumDays))
                {
                    ret = timeBasedDiscountInfo.Percent;
                }
            }

            return ret;
        }

        #endregion Public Methods

        #region Public Propoerties
        public string AccountingKey { get; set; }
        public int TrialPeriodUsersCount { get; set; }
        public int AccountingCycleDuration { get; set; }
        public double PerUserRatePerDuration { get; set; }
        public int NumUsersIncrement { get; set; }
        public int MaxUsersCount { get; set; }
        public int MaxDuration { get; set; }
        public int MaxUserDocumentSpace { get; set; }
        public int MaxGroupDocumentSpace { get; set; }
        public int MaxAccountDocumentSpace { get; set; }
        public double PerUnitPrivateDocSpaceRate { get; set; }
        public double PerUnitGroupDocSpaceRate { get; set; }
        public double PerUnitAccountDocSpaceRate { get; set; }
        public string PerUnitDocSpaceStripePriceId { get; set; }

        public int MinimumUsers { get; set; }
        public ArrayList Coupons { get; set; }
        public ArrayList AccountingPackages { get; set; }
        /// <summary>
        /// True when the list was never loaded (null) or holds no packages.
        /// </summary>
        public bool IsAccountingPackagesEmpty
        {
            get { return AccountingPackages == null || AccountingPackages.Count == 0; }
        }
        public List<AccountingDiskSpaceInfo> AccountingDiskSpaceInfoList { get; set; }
        public bool IsAccountingDiskSpaceInfoListEmpty
        {
            get { return (AccountingDiskSpaceInfoList == null || AccountingDiskSpaceInfoList.Count == 0); }
        }
        public ArrayList DiscountInfos { get; set; }
        public ArrayList TimeBasedDiscountInfos { get; set; }
        public int FreeUsers { get; set; }
        public int TrialPeriodDiskSpace { get; set; }
        #endregion Public Propoerties

        #region CouponInfo
        /// <summary>
        /// Nested coupon record; ReadCouponInfo always replaces the MinValue dates set here, with
        /// either the parsed date or DateTime.Now.
        /// </summary>
        public class CouponInfo
        {
            public CouponInfo()
            {
                Id = string.Empty;
                StartDate = DateTime.MinValue;
                EndDate = DateTime.MinValue;
                DiscountAmount = 0;
                DiscountPercentage = 0;
            }

            public string Id { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public double DiscountAmount { get; set; }
            public double DiscountPercentage { get; set; }
        }
        #endregion CouponInfo

    }
}
