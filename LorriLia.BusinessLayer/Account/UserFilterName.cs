/*
 * Names the five user filters as constants and lists them in a fixed order. UserFilterNames builds
 * a new List on each read, so a caller that edits its list changes no other caller's copy.
 */
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Account
{
    public class UserFilterName
    {
        #region User Filters
        public const string AllInOrganization = "All In Organization";
        public const string JustMe = "Just Me";
        public const string InMyProjects = "In My Projects";
        public const string InMyDepartment = "In My Department";
        public const string ReportsToMe = "Reports To Me";

        public static List<string> UserFilterNames
        {
            get
            {
                return new List<string>() { AllInOrganization, JustMe, InMyProjects, InMyDepartment, ReportsToMe };
            }
        }
        #endregion
    }
}
