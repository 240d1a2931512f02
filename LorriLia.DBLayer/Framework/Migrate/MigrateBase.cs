/*
 * Base for migration steps: subclasses override Id, MinimumVersionToRun and Convert, and the base
 * members throw if a subclass does not override them.
 */
using LorriLia.Tools.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorriLia.DBLayer.Framework.Migrate
{
    public class MigrateBase
    {
        public virtual int Id => throw new Exception("Must declare in the derived class");
        public virtual string MinimumVersionToRun => throw new Exception("Must declare in the derived class");

        public virtual void Convert(Log log)
        {
            throw new Exception("Must declare in the derived class");
        }

        /// <summary>
        /// Convert runs when CompareVersion returns zero or less, or when migrateIds contains Id; a
        /// null list counts as not containing it.
        /// </summary>
        public void Run(string existingVersion, List<int> migrateIds, Log log)
        {
            int compareVersion = Constants.CompareVersion(existingVersion, MinimumVersionToRun);

            if (compareVersion <= 0 || (migrateIds?.Contains(Id) ?? false))
            {
                Convert(log);
            }
        }
    }
}
