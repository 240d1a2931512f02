/*
 * Runs the data migration steps in order for an existing installation, and does nothing when no
 * version is given. OEM info entry 170 may hold a comma-separated list of migration ids to force.
 * ConvertProfile runs first, then TimeOffMigration, each deciding through MigrateBase.Run whether
 * it is due. Entry 170 is cleared only after both finish; any exception is logged and swallowed.
 */
using System;
using System.Collections.Generic;
using LorriLia.Tools.Utility;
using System.Linq;
using LorriLia.DBLayer.Oem;

namespace LorriLia.DBLayer.Framework.Migrate
{
    public static class Migrate
    {
        public static void Run(string existingVersion, Log log)
        {
            if (existingVersion == null)
            {
                return;
            }

            try
            {
                OemDB oemDB = new OemDB();
                string val = oemDB.GetInfo(170);

                List<int> migrateIds = null;
                if (!string.IsNullOrEmpty(val))
                {
                    // Each item goes through int.Parse, so "100,,101" throws on the empty item and
                    // no step runs.
                    migrateIds = val
                        .Split(',')
                        .Select(int.Parse)
                        .ToList();
                }

                log?.WriteInfo("Migrate",$"Starting Convert profile");
               
                var cp = new ConvertProfile();
                cp.Run(existingVersion, migrateIds, log);
              
                log?.WriteInfo("Migrate",$"Finished Convert profile");

                log?.WriteInfo("Migrate", $"Starting TimeOff Margin profile");

                var ct = new TimeOffMigration();
                ct.Run(existingVersion, migrateIds, log);

                log?.WriteInfo("Migrate", $"Finished TimeOff Margin profile");

                // Reached only when both steps succeed, so the forced ids remain for the next run
                // if anything failed.
                oemDB.UpdateInfo(170, "");
            }
            catch (Exception e)
            {
                log?.WriteError("Migration Error",e.Message);
            }
        }
    }
}
