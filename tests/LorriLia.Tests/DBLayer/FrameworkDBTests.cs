using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using Xunit;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.Tests.DBLayer
{
    /// <summary>The application frame's menu bar, as FrameworkDB reads it from appmenus.xml.</summary>
    public class FrameworkDBTests
    {
        [Fact]
        public void MenuItemsAfterANestedItemAreKept()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<AppMenus><Menubar><LeftMenu><MenubarItem mId=\"0\">"
                + "<MenubarItem mId=\"1\"><MenubarItem mId=\"2\"><MenubarItem mId=\"5\" /></MenubarItem><MenubarItem mId=\"3\" /></MenubarItem>"
                + "<MenubarItem mId=\"4\" />"
                + "</MenubarItem></LeftMenu></Menubar></AppMenus>");
            try
            {
                var menu = new FrameworkDB(path).GetMenubar().Single();
                Assert.Equal(new[] { 1, 4 }, menu.Children.Select(m => m.Id));
                Assert.Equal(new[] { 2, 3 }, menu.Children[0].Children.Select(m => m.Id));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void PunchClockUserProfileIsReadAsTheTypeItsSetterStores()
        {
            var profiles = new ProfileDB();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // A profile read or written earlier in the request is taken from the request's cache.
                HttpContext.Current.Items["OcProfiles"] = new List<ProfileHttpContext> { new ProfileHttpContext { UserId = 3, GroupId = 5, AType = ApplicationType.PunchClock, Profile = "{}" } };

                Assert.IsType<PunchClockUserProfile>(profiles.GetPunchClockUserProfile(3, 5));
            }
            finally { HttpContext.Current = null; }
        }
    }
}
