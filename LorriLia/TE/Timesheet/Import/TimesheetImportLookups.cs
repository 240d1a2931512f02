/*
 * Holds the name-to-id maps used to check and resolve import rows; each map compares keys
 * case-insensitively, and project keys join customer and project names as customer||project.
 */
using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Import;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;

namespace LorriLia.TE.Timesheet.Import
{
	public class TimesheetImportLookups
	{
		public Dictionary<string, int> TaskByName;
		public Dictionary<string, int> CustomerByName;
		public Dictionary<string, int> ProjectByCustomerAndName;

		public TimesheetImportLookups()
		{
			TaskByName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			CustomerByName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			ProjectByCustomerAndName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		}
	}
}
