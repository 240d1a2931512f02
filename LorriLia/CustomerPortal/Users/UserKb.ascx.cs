/*
 * Builds three absolute page addresses for a frame-style layout from the current request's host
 * and application path, the signed-in user's profile and the session ID. Only the top address
 * changes between cases, through its defaultlang and sysrole query values. The left address always
 * carries Profile.UserId, and the right address is the same in every case. A language of "CN"
 * gives defaultlang=CN, and any other value gives US.
 */
using System;
using System.Web;

namespace LorriLia.CustomerPortal.Users
{
    public partial class UserKb : System.Web.UI.UserControl
    {

        /// <summary>
        /// The three URL fields are set only by Page_Load and stay null until it has run.
        /// </summary>
        public string toppageUrl;
        public string leftpageUrl;
        public string rightpageUrl;

        protected void Page_Load(object sender, EventArgs e)
        {
            string urlString = HttpContext.Current.Request.Url.Host + HttpContext.Current.Request.ApplicationPath;
            // Only the exact text "Customer User" takes the session and duty checks below; every
            // other description, null included, gets sysrole=200.
            if (Profile.UserDescribe == "Customer User")
            {
                // The comparison is exact and case-sensitive, so "cn" or null falls to the US
                // branch.
                if (Profile.InterfaceLanguage == "CN")
                {
                    // The check on characters 9 to 15 runs before the check on characters 3 to 8,
                    // so a session ID matching both gets sysrole=120, not 1110. Substring(9, 7)
                    // throws ArgumentOutOfRangeException if the ID is shorter than 16 characters.
                    if (Session.SessionID.Substring(9, 7) != "YJL0201")
                    {
                        // This check is reached only when characters 9 to 15 are not "YJL0201".
                        // The six characters from index 3 are compared with "YJL020"; a match
                        // gives sysrole=1110.
                        if (Session.SessionID.Substring(3, 6) != "YJL020")
                        {
                            // Duty decides only when neither session check matched: "admin" gives
                            // sysrole=90, and anything else, null included, gives 100.
                            if (Profile.Duty == "admin")
                            {
                                toppageUrl =
                                    "http://" + urlString + "/commom/top.aspx?defaultlang=CN&menu=true&sysrole=90&sa=portal-site.example";
                                // The left address is built the same way in every branch.
                                // Profile.UserId is appended as it is, with no URL encoding.
                                leftpageUrl =
                                    "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                    Profile.UserId;
                                // The right address has the bare query "kb", with no key=value
                                // pair, and does not depend on the user.
                                rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                            }
                            else
                            {
                                toppageUrl =
                                      "http://" + urlString + "/commom/top.aspx?defaultlang=CN&menu=true&sysrole=100&sa=portal-site.example";
                                leftpageUrl =
                                    "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                    Profile.UserId;
                                rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                            }
                            
                        }
                        else
                        {
                            // Characters 3 to 8 of the session ID matched "YJL020", so
                            // sysrole=1110 is used whatever the duty.
                            toppageUrl =
                                "http://" + urlString + "/commom/top.aspx?defaultlang=CN&menu=true&sysrole=1110&sa=portal-site.example";
                            leftpageUrl =
                                "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                Profile.UserId;
                            rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                        }
                    }
                    else
                    {
                        // Characters 9 to 15 matched "YJL0201", so sysrole=120 is used whatever
                        // the other session check or the duty gives.
                        toppageUrl =
                            "http://" + urlString + "/commom/top.aspx?defaultlang=CN&menu=true&sysrole=120&sa=portal-site.example";
                        leftpageUrl = "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                      Profile.UserId;
                        rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                    }
                }
                else
                {
                    // Same order of checks and the same sysrole values as the CN branch, with
                    // defaultlang=US.
                    if (Session.SessionID.Substring(9, 7) != "YJL0201")
                    {
                        if (Session.SessionID.Substring(3, 6) != "YJL020")
                        {
                            if (Profile.Duty == "admin")
                            {
                                toppageUrl =
                                    "http://" + urlString + "/commom/top.aspx?defaultlang=US&menu=true&sysrole=90&sa=portal-site.example";
                                leftpageUrl =
                                    "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                    Profile.UserId;
                                rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                            }
                            else
                            {
                                toppageUrl =
                                    "http://" + urlString + "/commom/top.aspx?defaultlang=US&menu=true&sysrole=100&sa=portal-site.example";
                                leftpageUrl =
                                    "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                    Profile.UserId;
                                rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                            }
                        }
                        else
                        {
                            toppageUrl =
                                "http://" + urlString + "/commom/top.aspx?defaultlang=US&menu=true&sysrole=1110&sa=portal-site.example";
                            leftpageUrl =
                                "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                Profile.UserId;
                            rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                        }

                
                    }
                    else
                    {
                        // Same rule as the CN case: a match on characters 9 to 15 gives
                        // sysrole=120 regardless of the other checks.
                        toppageUrl =
                            "http://" + urlString + "/commom/top.aspx?defaultlang=US&menu=true&sysrole=120&sa=portal-site.example";
                        leftpageUrl = "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                      Profile.UserId;
                        rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                    }
                }

            }
            else //如果是非顾客用户
            {
                // Users who are not customers skip the session and duty checks, so the language
                // alone picks between the two addresses.
                if (Profile.InterfaceLanguage == "CN")
                {
                    toppageUrl =
                            "http://" + urlString + "/commom/top.aspx?defaultlang=CN&menu=true&sysrole=200&sa=portal-site.example";
                    leftpageUrl = "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                  Profile.UserId;
                    rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                }
                else
                {
                    // Any language other than exactly "CN" ends here with defaultlang=US and
                    // sysrole=200.
                    toppageUrl =
                            "http://" + urlString + "/commom/top.aspx?defaultlang=US&menu=true&sysrole=200&sa=portal-site.example";
                    leftpageUrl = "http://" + urlString + "/portalpro/users/control/pquickcusnew.aspx?userid=" +
                                  Profile.UserId;
                    rightpageUrl = "http://" + urlString + "/CustomerPortal/Users/ShowReport.aspx?kb";
                }

            }

        }
    }
}
