using System.IO;
using System.Reflection;
using System.Web;
using LorriLia.Service.Web;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Service
{
    /// <summary>What the SOAP web service lets a caller reach and change.</summary>
    public class WebServiceAccessTests
    {
        private const BindingFlags Hidden = BindingFlags.Static | BindingFlags.NonPublic;

        [Fact]
        public void SidIsTakenOnlyForItsOwnKindOfItem()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                new OCResources().SerialNumberResource = "LL1234";
                string note = LorriLia.Utils.Service.GetSerial(OCServiceType.Note, 5);
                MethodInfo validate = typeof(ServiceBase).GetMethod("ValidateSidAndApplication", Hidden);
                Assert.StartsWith("Error: ", (string)validate.Invoke(null, new object[] { note, OCServiceType.Task, MetaEntityOptionEnum.None }));
                Assert.Equal("", validate.Invoke(null, new object[] { note, OCServiceType.Note, MetaEntityOptionEnum.None }));
            }
            finally
            {
                new OCResources().SerialNumberResource = null;
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void GroupEventsSidPassesTheImportCheckForItsOwnGroup()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                new OCResources().SerialNumberResource = "LL1234";
                var groupEvents = new LorriLia.BusinessLayer.Service.OCGroupEvents(12);
                Assert.Equal(OCServiceReturnStatus.OC_SERVICE_COMPLETE, LorriLia.DBLayer.Service.General.ValidateSid(12, groupEvents, OCServiceType.OC_CALENDAR_GROUP, 12));
            }
            finally
            {
                new OCResources().SerialNumberResource = null;
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void EventIsLockedForUsersNeitherItsCreatorNorItsUser()
        {
            MethodInfo isLock = typeof(ServiceBase).Assembly.GetType("LorriLia.Service.Web.Event").GetMethod("IsLock", Hidden);
            var user7 = new ConfigureInfo { UserId = 7 };
            // User 5 made the event for themself: user 7 may not change it, but may change one made for them.
            Assert.True((bool)isLock.Invoke(null, new object[] { 5, 5, user7 }));
            Assert.False((bool)isLock.Invoke(null, new object[] { 5, 7, user7 }));
        }
    }
}
