using System;
using System.Text;
using LorriLia.OpenSource.OAuth2.Lib.Provider;
using Xunit;

namespace LorriLia.Tests.DBLayer
{
    /// <summary>
    /// The e-mail account page signs a Microsoft 365 mailbox in for IMAP and SMTP; that token is
    /// refused by Graph's user info, so the account's address comes from the ID token.
    /// </summary>
    public class MS365ExchangeTokenTests
    {
        private static string Part(string json)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        [Fact]
        public void ExchangeTokenUserComesFromTheIdToken()
        {
            var client = new MS365("id", "secret", "openid email", "https://localhost/", string.Empty);
            client.SetExchangeToken();
            client.IdToken = Part("{\"alg\":\"none\"}") + "." + Part("{\"preferred_username\":\"jane@example.org\",\"name\":\"Jane Doe\"}") + ".";
            var user = client.GetUserInfo();
            Assert.Equal("jane@example.org", user.Email);
            Assert.Equal("example.org", user.Domain);
            Assert.Equal("Jane Doe", user.FullName);
        }
    }
}
