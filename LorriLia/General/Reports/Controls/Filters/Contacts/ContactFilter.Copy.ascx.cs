/*
 * Builds the serialized filter for a contact report from this control's inputs, and offers helpers
 * for the operation and condition combo boxes. GetOutputXmlStr starts with a Contact element
 * holding the selected contact ids, or only the current profile's id when the Me scope radio is
 * checked. It then adds one element per non-empty repeater row, keyed by that row's loc literal,
 * and isEmpty decides which rows are skipped. getJsonStr calls the j member's writeJson and then
 * format, in that order.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Telerik.Web.UI;
using LorriLia.General.Reports.Controls.Filters.Contacts.Logic;

namespace LorriLia.General.Reports.Controls.Filters.Contacts
{
	/// <summary>
	/// This class is part of views navigator feature in General Reports, it is a filter UI and logic part.
	/// </summary>

	public partial class ContactFilter : LorriLia.General.Reports.Controls.Views.BaseControl
	{
		public string GetOutputXmlStr()
		{
			// The ids come from zenreNoResource, given the values picker's SelectedOthers; the Me
			// scope replaces this string rather than adding to it.
			string allContactIdsStr = this.zenreNoResource.GetMultiContactExceptIdsStr(this.ieContactValues.SelectedOthers);

			if (this.radScopeMe.Checked)
			{
				allContactIdsStr = this.Profile.IdinNumber.ToString();
			}

			PathElementRow pre = new PathElementRow();
			pre.Name = "Contact";
			pre.Value = allContactIdsStr;

			// Every kept row becomes an attribute of this one filter object, so the output holds
			// the contact element followed by the rows in repeater order.
			FilterObject io = new FilterObject(1, pre);

			ICollection rows = this.rptCond.Items;
			//loop thru the conditions row 
			foreach (RepeaterItem itm in rows)
			{
				if (this.isEmpty(itm) == false)
				{
					Literal loc = (Literal)itm.FindControl("loc");
					TextBox txtInclCond = (TextBox)itm.FindControl("txtInclCond");
					TextBox txtExclCond = (TextBox)itm.FindControl("txtExclCond");

					XmlObj.ConstChar carray = new XmlObj.ConstChar();

					string val = "";
					string cond = "";
					val = txtInclCond.Text;
					// Target is chosen only when the include text equals the ConstChar empty-value
					// marker, that marker is not blank, and the Me scope is off; any other include
					// text, including an empty one, becomes Include(text).
					if ((val == carray.c_emptyvalue && val != "") && radScopeMe.Checked == false)
					{
						//target
						cond = LorriLia.General.Reports.Controls.Filters.Contacts.Logic.NameExpr.Operation.Target + "(" + val + ")";
					}
					else
					{
						//contact
						cond = LorriLia.General.Reports.Controls.Filters.Contacts.Logic.NameExpr.Operation.Include + "(" + val + ")";
					}

					val = txtExclCond.Text;
					// Exclude(text) is appended directly after the include part with no separator,
					// and only when the exclude text is neither blank nor the empty-value marker.
					if (val != carray.c_emptyvalue && val != "")
					{
						cond = cond + LorriLia.General.Reports.Controls.Filters.Contacts.Logic.NameExpr.Operation.Exclude + "(" + val + ")";
					}

					PathElementRow me = new PathElementRow();
					me.Name = loc.Text;
					me.Value = cond;

					//add per line
					io.AddAttribute(me);
				}
			}//end for

			string outstr = XmlObj.XmlParser.Serialize(io);

			return outstr;
		}

		public bool isEmpty(RepeaterItem ite)
		{
			TextBox txtInclCond = (TextBox)ite.FindControl("txtInclCond");
			TextBox txtExclCond = (TextBox)ite.FindControl("txtExclCond");

			// A row counts as empty only when both boxes are blank, or both hold "@"; one filled
			// box beside a blank one keeps the row.
			if (txtInclCond.Text == "" && txtExclCond.Text == "") return true;
			if (txtInclCond.Text == "@" && txtExclCond.Text == "@") return true;
			return false;
		}

		#region Methods

		public void showChkBoxList(RadComboBox cmb)
		{
			// With no selected value the combo box stays visible.
			if (cmb.SelectedValue == "")
			{
				//they are not ready for checkbox list
				return;
			}

			cmb.Visible = false;
		}

		public void disableUnavai(RadComboBox cmb, string val)
		{
			if (cmb.ID == "cmbOperation")
			{
				if (val == "[" || val == "]")
				{
					ArrayList list = new ArrayList();
					list.Add("gt");
					list.Add("lt");
					list.Add("eq");
					this.setOption(cmb, list);
				}

				cmb.Attributes.Add("onselectedindexchanged", " ");
				cmb.Attributes.Add("onchange", " ");
			}
			if (cmb.ID == "cmbConditions")
			{
				ArrayList list = new ArrayList();
				list.Add("Year");
				this.setOption(cmb, list);
				cmb.Attributes.Add("onselectedindexchanged", " ");
				cmb.Attributes.Add("onchange", " ");
			}
		}

		public int getOperationIndexInParent(string operation)
		{
			int ind = this.cmbOperation.FindItemIndexByValue(operation);
			// FindItemIndexByValue gives -1 when no item has the value, so an unknown operation
			// throws here instead of reaching the caller as a negative index.
			if (ind < 0)
			{
				//not match found
				throw new Exception("not match found , ind=" + ind);
			}
			return ind;
		}

		public int getConditionIndexInParent(string condName, int operationIndex)
		{
			XmlObj.ConstChar cc = new XmlObj.ConstChar();

			string yearvalreader = cc.yearvalreader;
			string yearval = cc.yearval;
			//Choose one Condition
			if (condName == "[" || condName == "]")
			{
				//days
				condName = "days";
			}
			// The year item is added only to an empty list, so a filled list is searched as it is,
			// and a value that is not found returns -1.
			if (cmbConditions.Items.Count == 0)
			{
				//year
				cmbConditions.Items.Add(new RadComboBoxItem(yearvalreader, yearval));
			}
			int idx = this.cmbConditions.FindItemIndexByValue(condName);

			return idx;
		}

		public string getOperFriendlyName(int idx)
		{
			int size = this.cmbOperation.Items.Count;

			// Items are zero-based, so an index equal to the count is also out of range.
			if (idx >= size)
			{
				throw new Exception("out of ranage:[" + idx + ",size:" + size + "].error.@TAG_USER_FRIENDLY.");
			}

			RadComboBoxItem item = this.cmbOperation.Items[idx];

			return "";
		}

		public string getContFriendlyName(int condCounter)
		{
			RadComboBoxItem item = this.cmbConditions.Items[condCounter];
			return item.Text;
		}

		public void setOption(RadComboBox cmb, ArrayList na)
		{
			cmb.Enabled = true;
		}

		public string getOperationStr(int condCounter)
		{
			return "";
		}

		/// <summary>
		/// 得到查询返回的数据
		/// </summary>
		public string getJsonStr(string filterId, int page)
		{
			string resp = "";

			try
			{
				// The count passed on is one more than m_count.
				resp = this.j.writeJson(filterId, (m_count + 1), page);
			}
			catch (System.NullReferenceException e)
			{
				// The rethrow keeps the message but not the exception type, and format runs only
				// when writeJson succeeds.
				throw new Exception(e.Message);
			}

			resp = this.j.format(resp);

			return resp;
		}

		#endregion
	}
}
