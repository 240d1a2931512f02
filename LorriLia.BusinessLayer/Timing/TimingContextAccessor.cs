/*
 * Keeps the current TimingContext in an AsyncLocal and loads the timing policy from
 * App_Data/timing.json, cached until the file changes.
 */
using Newtonsoft.Json;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Caching;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Timing
{
    public static class TimingContextAccessor
    {
        /// <summary>
        /// AsyncLocal carries the value into awaited and child work, but a value set inside a child
        /// flow does not flow back to the caller.
        /// </summary>
        private static readonly AsyncLocal<TimingContext> _current = new AsyncLocal<TimingContext>();

        /// <summary>
        /// PER REQUEST
        /// </summary>
        public static TimingContext Current
        {
            get => _current.Value;
            set => _current.Value = value;
        }

        public static TimingPolicy ReadTimingData()
        {
            const string cacheKey = "TimingJsonData";
            // A hit returns one cached object shared by all callers. On a miss a missing file
            // throws from ReadAllText and nothing is cached.
            var policy = HttpRuntime.Cache[cacheKey] as TimingPolicy;

            if (policy == null)
            {
                var cfgPath = new OCResources().DiskPath("App_Data/timing.json");

                // read fresh (no FileStream kept open)
                var json = File.ReadAllText(cfgPath);

                // deserialize once
                policy = JsonConvert.DeserializeObject<TimingPolicy>(json);

                // invalidate when the file changes
                var fileChangeDependency = new CacheDependency(cfgPath);    // auto-refresh on edit
                HttpRuntime.Cache.Insert(cacheKey, policy, fileChangeDependency);
            }

            return policy;
        }

    }
}
