/*
 * Runs PopServerExtract.CheckAndUpdateNewEmails from a timer callback that gets an instance of
 * this class as its state. The instance's Started flag makes a tick skip the check while an
 * earlier run on that instance is still in progress.
 */
using LorriLia.Tools.Utility;
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace LorriLia.General.Email
{
    public class PopServerTimerState
    {
        /// <summary>
        /// Backed by the static logger, so a value set through any instance is the logger
        /// ProcessPopServer uses for all of them.
        /// </summary>
        public Log Logger
        {
            get
            {
                return logger;
            }
            set
            {
                logger = value;
            }
        }

        public static void ProcessPopServer(object State)
        {
            var smtpTimerState = (PopServerTimerState)State;
            if (!smtpTimerState.Started)
            {
                smtpTimerState.Started = true;

                try
                {
                    PopServerExtract.CheckAndUpdateNewEmails(100, true, logger, -1);
                }
                catch (Exception ex)
                {
                    if (logger != null)
                    {
                        logger.WriteDebug("ProcessPopServer()", "ProcessPopServer failed. Error : " + ex.Message);
                    }
                }
                finally
                {
                    // Reset in finally so that a failed check does not block every later tick.
                    smtpTimerState.Started = false;
                }
            }
        }

        private static Log logger;
        public bool Started;
        public Timer PopServerTimer;
        private static string error;
    }
}
