/*
 * Runs the user-action cleanup in UserDB from a timer callback. The Started field of the instance
 * passed as state makes a tick skip while an earlier one on that instance is still running. Errors
 * are written to the static logger when one is set and are never rethrown.
 */
using System;
using LorriLia.Tools.Utility;
using LorriLia.DBLayer.Framework;
using System.Threading;
using LorriLia.DBLayer.Account;

namespace LorriLia.DBLayer.Framework
{
    public class UserActionDb : LorriLia.DBLayer.LorriLiaDB
    {
        private static Log logger = null;
        public Log Logger
        {
            set { logger = value; }
            get { return logger; }
        }

        public bool Started;
        public Timer RecurringTimer;

        public static void CleanupUserAction(Object state)
        {
            UserActionDb c = (UserActionDb)state;
            if (!c.Started)
            {
                c.Started = true;
                try
                {
                    new UserDB().CleanupUserAction();
                }
                catch (Exception ex)
                {
                    if (logger!= null)
                    {
                        logger.WriteDebug("DBLayer : UserActionDb()", "CleanupUserAction failed. Error : " + ex.Message);
                    }
                }
                finally
                {
                    // Reset even on failure so the next tick can run.
                    c.Started = false;
                }
            }
        }


    }
}
