using System;
using System.Web;
using LorriLia.Utils.Extranet;
using Xunit;

namespace LorriLia.Tests.Utils
{
    public class ExtranetLinkTests
    {
        [Fact]
        public void FeatureLinkIdCarriesGroupItemAndArgument()
        {
            string id = new ExSecurity(7, 42, "mode=view").EncryptedId;
            var back = new ExSecurity(id);

            Assert.Equal(new object[] { 7, 42, "mode=view" }, new object[] { back.GroupId, back.ItemId, back.Argument });
            Assert.Equal(id, new ExSecurity(7, 42, "mode=view").EncryptedId);
            Assert.DoesNotContain("7,42", LorriLia.Utils.BaseConversion.FromBase64String(id));
        }

        [Fact]
        public void TicketHoldsOnlyForItsCookieUrlArgumentAndAddress()
        {
            HttpCookie cookie;
            string arg;
            AuthenticatedTicket.GetEncodedCookieAndEncryptedArg(7, new AuthTkt { UserID = 9, Email = "a@b.com", IpAddress = "10.0.0.1" },
                TimeSpan.FromHours(1), out cookie, out arg);

            Assert.Equal(9, AuthenticatedTicket.Get_eAuthTktFromCookie(cookie.Value, 7).UserID);
            Assert.True(AuthenticatedTicket.CookieAndUrlArgIsValidated(7, cookie.Value, arg, "10.0.0.1"));
            Assert.False(AuthenticatedTicket.CookieAndUrlArgIsValidated(7, cookie.Value, arg, "10.0.0.2"));
            Assert.False(AuthenticatedTicket.CookieAndUrlArgIsValidated(7, cookie.Value, arg + "x", "10.0.0.1"));
            // Another group's key does not open the cookie.
            Assert.ThrowsAny<Exception>(() => AuthenticatedTicket.Get_eAuthTktFromCookie(cookie.Value, 8));
        }
    }
}
