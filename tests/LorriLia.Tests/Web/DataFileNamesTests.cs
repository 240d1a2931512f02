using System;
using System.Collections.Specialized;
using System.Linq;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The data files of web/APP_DATA under the names their readers use: the readers that build the
    /// path with OCConvert.ToResourcePath ("App_Data/...") find the folder that OCResources calls APP_DATA.
    /// </summary>
    public class DataFileNamesTests
    {
        /// <summary>The program's readers, run in the web/ domain.</summary>
        public class Readers : MarshalByRefObject
        {
            /// <summary>The background scheduler's settings, "key=value", as Scheduler.GetQuartzParameters reads quartz.xml.</summary>
            public string[] QuartzParameters()
            {
                var quartz = new NameValueCollection();
                var jobs = new NameValueCollection();
                object[] args = { quartz, jobs };
                Type.GetType("LorriLia.General.Quartz.Net.Scheduler, LorriLia", true)
                    .GetMethod("GetQuartzParameters").Invoke(null, args);
                return ((NameValueCollection)args[0]).AllKeys.Concat(((NameValueCollection)args[1]).AllKeys)
                    .Select(k => k + "=" + ((NameValueCollection)args[0])[k] + ((NameValueCollection)args[1])[k]).ToArray();
            }
        }

        [Fact]
        public void SchedulerReadsItsSettingsFromQuartzXml()
        {
            string[] parameters = WebFolder.InDomain((Readers r) => r.QuartzParameters());
            Assert.Contains("quartz.threadPool.threadCount=5", parameters);
            Assert.Contains("LorriLia.stopAfterNTries=5", parameters);
        }
    }
}
