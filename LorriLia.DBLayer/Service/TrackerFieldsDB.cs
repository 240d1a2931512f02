/*
 * Reads a project's field definitions into an OCTrackerFields and writes an imported set when a
 * project is created. Populate builds one OCTrackerField for each row of the fieldOptions table
 * after the first. It locks field 1 and the created and modified fields, and overrides some
 * reported types. AddNewDb relies on the array being ordered so that the field with id n sits at
 * index n - 1. It writes the fixed fields first, then list values, then user-defined fields.
 */
using System;
using LorriLia.BusinessLayer.Service;
using LorriLia.Utils;
using LorriLia.DBLayer.Tracker;
using System.Data;
using LorriLia.BusinessLayer.Tracker;
using Constants = LorriLia.Utils.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.DBLayer.Service
{
	public class TrackerFieldsDB
	{
		public OCTrackerFields Populate(int projectId)
		{
			OCTrackerFields octf = new OCTrackerFields(projectId);
			DataSet ds = new TrackerDB().GetFieldListValues(Convert.ToInt32(projectId));
			DataTable dt1 = ds.Tables["fieldOptions"];
			// Row 0 of fieldOptions is skipped, so row i lands at index i - 1 and the array is one
			// shorter than the table.
			octf.TrackerFields = new OCTrackerField[dt1.Rows.Count - 1];
			for (int i = 1; i < dt1.Rows.Count; i++)
			{
				int id = Convert.ToInt32(dt1.Rows[i]["id"]);
				octf.TrackerFields[i - 1] = new OCTrackerField(id, (string)dt1.Rows[i]["name"],
					GetCorrectedType(ref dt1, i), ref ds, Convert.ToBoolean(dt1.Rows[i]["isMandatory"]));
				if (id == 1 ||
					id == (int)TrackerFieldsNameId.Created ||
					id == (int)TrackerFieldsNameId.LastModified ||
					id == (int)TrackerFieldsNameId.CreatedBy ||
					id == (int)TrackerFieldsNameId.LastModifiedBy)
					octf.TrackerFields[i - 1].Lock = true;
				else
					octf.TrackerFields[i - 1].Lock = false;
			}
			return octf;
		}
		/// <summary>
		/// Description, resolution and comments are reported as fixed long text, and the two
		/// user-name fields as UDF text, whatever their stored type. All other fields keep the
		/// value of the type column.
		/// </summary>
		private string GetCorrectedType(ref DataTable dt, int i)
		{
			int id = (int)dt.Rows[i]["id"];
			if (id == (int)TrackerFieldsNameId.Description ||
				id == (int)TrackerFieldsNameId.Resolution ||
				id == (int)TrackerFieldsNameId.Comments)
				return Constants.FixedLongTextName;
			else if (id == (int)TrackerFieldsNameId.CreatedBy ||
				id == (int)TrackerFieldsNameId.LastModifiedBy)
				return Constants.UdfTextName;
			return (string)dt.Rows[i]["type"];
		}
		public OCServiceReturnStatus AddNewDb(ref OCTrackerFields tfls, int projectId)
		{
			OCServiceReturnStatus retval = OCServiceReturnStatus.OK;

			// Index 0 and index 13 are passed by position; the rest are passed by their enum id
			// minus one.
			new TrackerSyncDB().InsertFixedFieldValues(projectId,
				tfls.TrackerFields[0].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.Status - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.Criticality - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.Category - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.Kind - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.CreatedBy - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.LastModifiedBy - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.Created - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.LastModified - 1].Name,
				tfls.TrackerFields[13].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.Title - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.Description - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.Resolution - 1].Name,
				tfls.TrackerFields[(int)TrackerFieldsNameId.Comments - 1].Name);
			InsertFixedListValue(projectId, ref tfls, (int)TrackerFieldsNameId.Status - 1);
			InsertFixedListValue(projectId, ref tfls, (int)TrackerFieldsNameId.Criticality - 1);
			InsertFixedListValue(projectId, ref tfls, (int)TrackerFieldsNameId.Category - 1);
			InsertFixedListValue(projectId, ref tfls, (int)TrackerFieldsNameId.Kind - 1);
			new TrackerSyncDB().InsertFixedFieldOptions(projectId);
			// Fields from index 13 onward are stored as user-defined fields numbered from 1, so
			// index 13 gives 1 and index 14 gives 2. Their list values use the 1-based field id i
			// + 1. The first failed rename returns UpdateFailed and leaves the earlier writes in
			// place.
			for (int i = 13; i < tfls.TrackerFields.Length; i++)
			{
				int rv = new TrackerDB().UpdateUdfName(projectId, 1, i - 12, tfls.TrackerFields[i].Name,
					tfls.TrackerFields[i].Type, false, false);
				if (rv < 0) return OCServiceReturnStatus.UpdateFailed;
				if (tfls.TrackerFields[i].Type == Constants.UdfListName)
					foreach (TrackerFieldListArg tfla in tfls.TrackerFields[i].TrackerFieldListArgs)
						new TrackerDB().InsertFieldListValue(projectId, i + 1, 0, tfla.Name, string.Empty);
			}
			return retval;
		}
		/// <summary>
		/// fld is a zero-based index; stored list values use fld + 1 as the field id.
		/// </summary>
		private void InsertFixedListValue(int projectId, ref OCTrackerFields tfls, int fld)
		{
			foreach (TrackerFieldListArg tfla in tfls.TrackerFields[fld].TrackerFieldListArgs)
				new TrackerDB().InsertFieldListValue(projectId, fld + 1, 0, tfla.Name, string.Empty);
		}
	}
}
