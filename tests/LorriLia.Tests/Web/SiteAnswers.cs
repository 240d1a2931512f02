using System;
using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The answers of the site's pages that many screen groups share.</summary>
    internal static class SiteAnswers
    {
        /// <summary>
        /// Each page builds its compiled class (master and controls), then its own start-up sends a
        /// visitor without a session to the session-over page (a script or a redirect).
        /// </summary>
        internal static void AssertSessionOver(this SiteFixture site, params string[] paths)
        {
            foreach (string path in paths)
            {
                string body = site.Get(path, out var status, out var location);
                Assert.True(status == HttpStatusCode.OK || status == HttpStatusCode.Found, path + ": " + status);
                string answer = status == HttpStatusCode.Found ? location.ToString() : body;
                Assert.True(answer.IndexOf("sessionover.aspx", StringComparison.OrdinalIgnoreCase) >= 0, path + " does not end the session");
            }
        }

        /// <summary>
        /// The page runs its own code up to the database: with no SQL Server here it ends at the
        /// connection that its call opens, under the given frames of its stack.
        /// </summary>
        internal static void AssertEndsAtTheDatabase(this SiteFixture site, string path, params string[] frames)
        {
            string body = site.Get(path, out var status, out _);
            Assert.True(status == HttpStatusCode.InternalServerError, path + ": " + status);
            Assert.True(body.Contains("SqlException"), path + " does not reach the database");
            foreach (string frame in frames)
                Assert.True(body.Contains(frame), path + " does not pass " + frame);
        }
    }
}
