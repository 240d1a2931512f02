/*
 * Builds, as strings, the HTML of a standalone web form with client-side validation. Two
 * StringBuilders are threaded through every call: sb receives markup, and validator collects one
 * JavaScript statement per check. RenderHeader opens the form and a table and adds the email row.
 * The field Render methods then append one row each. RenderFooter closes the table, adds hidden
 * inputs and closes the form. It then appends RenderValidatorScript's IsValid function, which runs
 * the collected checks in order and submits pubform only if none returned false.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using LorriLia.Utils;
namespace LorriLia.General.Publish
{
	public class OutputControl : OCPage
	{
		#region Outputs and Entry for Web Form

		/// <summary>
		/// These form keys are read from the posted collection in RenderFooter, under the same
		/// names PublishCtrl posts them.
		/// </summary>
		private const string ReturnTextName = "RT_TXT";
		// email me checkbox if not signed in
		private const string MailToMeCheck = "CM2M";

		// ThankYouMessage if not signed in
		private const string ThankYouMessage = "ThankYouMessage";

		private const string NextButtonUrl = "NextButtonUrl";



		
		/// <summary>
		/// Opens a label cell; the id argument does not affect the output. A valCkBox of "1" marks
		/// the field required: a name of " Phone " then renders in red as "* Phone:". A non-empty
		/// Comment is added in small type below the label.
		/// </summary>
		public static void RenderLabel(int id, string name, ref StringBuilder sb, object valCkBox, string Comment)
		{
			bool isRequired = valCkBox != null && valCkBox.ToString() == "1";
			sb.AppendFormat(@"
                    <td style=""color:{0}"">
                        {1}{2}:
                    ", isRequired ? "red" : "inherit", isRequired ? "* " : string.Empty, name.Trim());

			if (Comment != string.Empty)
			{
				sb.Append("     <br>\n");
				sb.Append("     <font face=\"Verdana, Geneva, Arial\" size=\"1\">");
				sb.Append(Comment);
				sb.Append("</font>\n");
			}
			sb.Append("     </td>\n");
		}


		/// <summary>
		/// Fields that are not displayed still post a value under hdn_&lt;id&gt;, empty or as
		/// supplied.
		/// </summary>
		public static void RenderHiddenField(int id, ref StringBuilder sb, string value)
		{
			sb.Append("    <input type=\"hidden\" name=\"");
			sb.Append("hdn_");
			sb.Append(id.ToString());
			sb.Append("\" value=\"");
			sb.Append(value);
			sb.Append("\">\n");
		}


		/// <summary>
		/// Adds a text input named txt_&lt;id&gt; with size len and maxlength maxLen. A non-empty
		/// type adds a format hint and a format check. When required, an emptiness check is
		/// appended after the format check. So for a required Date field, IsValid first calls
		/// IsInValidDate and then isTextEmpty.
		/// </summary>
		public static void RenderInputText(int id, string labelName, ref StringBuilder sb, object valCkBox, object dispCkBox, int len, int maxLen, string type, ref StringBuilder validator)
		{
			// skip if not checked
			if (dispCkBox == null || dispCkBox.ToString() != "1")
			{
				RenderHiddenField(id, ref sb, string.Empty);
				return;
			}


			string name = "txt_" + id.ToString();

			sb.Append("    <tr>\n");

			// label
			RenderLabel(id, labelName, ref sb, valCkBox, string.Empty);

			sb.Append("     <td>\n");

			sb.Append("      <input name=\"");
			sb.Append(name);
			sb.Append("\" type=\"text\" size=\"");
			sb.Append(len.ToString());
			sb.Append("\" maxlength=\"");
			sb.Append(maxLen.ToString());
			sb.Append("\">\n");

			// A type other than the four cases still emits an empty font element; "Email" adds a
			// check but no hint.
			if (type != string.Empty)
			{
				sb.Append("      <font face=\"Verdana, Geneva, Arial\" size=\"1\">");

				// data type
				switch (type)
				{
					case "Date":
						// For id 12 this emits "if (IsInValidDate(document.pubform.txt_12,
						// 'mm/dd/yyyy')) return false;".
						validator.Append("if (IsInValidDate(document.pubform." + name + ", 'mm/dd/yyyy')) return false;\n");
						// The hint shows the same month/day/year pattern that the script checks.
						sb.Append("(mm/dd/yyyy format)");
						break;

					case "Email":
						validator.Append("if (IsEmailFormatInValid(document.pubform." + name + ")) return false;\n");
						break;

					case "Number":
						validator.Append("if (IsNumberFormatInValid(document.pubform." + name + ")) return false;\n");
						sb.Append("(e.g. -12345)");
						break;

					case "Decimal":
						validator.Append("if (IsDecimalFormatInValid(document.pubform." + name + ")) return false;\n");
						sb.Append("(e.g. -1234.56)");
						break;
				}

				sb.Append("</font>");
			}

			sb.Append("     </td>\n");
			sb.Append("    </tr>\n");



			// validate if checked mandatory
			if (valCkBox != null && valCkBox.ToString() == "1")
			{
				validator.Append("if (isTextEmpty(document.pubform." + name + ")) return false;\n");
			}
		}

		/// <summary>
		/// Adds a checkbox named chk_&lt;id&gt;. No validator statement is added even when
		/// required, although the label still shows the red star.
		/// </summary>
		public static void RenderCheckBox(int id, string labelName, ref StringBuilder sb, object valCkBox, object dispCkBox)
		{
			// skip if not checked
			if (dispCkBox == null || dispCkBox.ToString() != "1")
			{
				RenderHiddenField(id, ref sb, string.Empty);
				return;
			}

			string name = "chk_" + id.ToString();

			sb.Append("    <tr>\n");

			// label
			RenderLabel(id, labelName, ref sb, valCkBox, string.Empty);

			sb.Append("     <td>\n");

			sb.Append("      <input name=\"");
			sb.Append(name);
			sb.Append("\" type=\"checkbox\">\n");

			sb.Append("     </td>\n");
			
			sb.Append("    </tr>\n");
		}

		/// <summary>
		/// Adds a 5-row, 50-column textarea named txt_&lt;id&gt;, with a length note under its
		/// label. When displayed, IsTextAreaFull is always checked, after the optional emptiness
		/// check.
		/// </summary>
		public static void RenderTextArea(int id, string labelName, ref StringBuilder sb, object valCkBox, object dispCkBox, ref StringBuilder validator)
		{
			// skip if not checked
			if (dispCkBox == null || dispCkBox.ToString() != "1")
			{
				RenderHiddenField(id, ref sb, string.Empty);
				return;
			}

			string name = "txt_" + id.ToString();

			sb.Append("    <tr>\n");

			// label
			RenderLabel(id, labelName, ref sb, valCkBox, "(up to 2000 characters)");

			sb.Append("     <td>\n");
			sb.Append("      <textarea name=\"");
			sb.Append(name);
			sb.Append("\" rows=\"5\" cols=\"50\">");
			sb.Append("</textarea>\n");
			sb.Append("     </TD>\n");
			sb.Append("    </tr>\n");


			// validate if checked mandatory
			if (valCkBox != null && valCkBox.ToString() == "1")
			{
				validator.Append("if (isTextEmpty(document.pubform." + name + ")) return false;\n");
			}

			validator.Append("if (IsTextAreaFull(document.pubform." + name + ")) return false;\n");
		}

		/// <summary>
		/// Unlike the other fields, a hidden list field posts Constants.NotAvailable rather than an
		/// empty value. The displayed list uses the "name" column for its option text.
		/// </summary>
		public static void RenderUdfUserHtml(int id, string name, ref StringBuilder sb, ref DataView dv, object valCkBox, object dispCkBox, ref StringBuilder validator, bool isUdf)
		{
			// skip if not checked
			if (dispCkBox == null || dispCkBox.ToString() != "1")
			{
				RenderHiddenField(id, ref sb, Constants.NotAvailable.ToString());
				return;
			}


            sb.Append("    <tr>\n");

            RenderLabel(id, name, ref sb, valCkBox, string.Empty);


			// generate list
			RenderListBox(id, ref sb, ref dv, "name", valCkBox, dispCkBox, ref validator, isUdf);

            sb.Append("    </tr>\n");
		}
		/// <summary>
		/// Wraps the cell-only RenderListBox overload in a table row with a label cell.
		/// </summary>
		public static void RenderListBox(int id, ref StringBuilder sb, ref DataView dv, string valueAlias, string nameLabel, object valCkBox, object dispCkBox, ref StringBuilder validator, bool isUdf)
		{
			// skip if not checked
			if (dispCkBox == null || dispCkBox.ToString() != "1")
			{
				RenderHiddenField(id, ref sb, string.Empty);
				return;
			}


			sb.Append("    <tr>\n");

			// label
			RenderLabel(id, nameLabel, ref sb, valCkBox, string.Empty);

			RenderListBox(id, ref sb, ref dv, valueAlias, valCkBox, dispCkBox, ref validator, isUdf);

			sb.Append("    </tr>\n");
		}

		/// <summary>
		/// Emits a select named lst_&lt;id&gt;. Its first option has the NotAvailable value and the
		/// Unspecified text, followed by one option per row of dv. The option value is the
		/// valueAlias column when isUdf is true, otherwise the "id" column; the text is always the
		/// valueAlias column. For example, with isUdf false, a row with id 7 and name "Gold" gives
		/// &lt;option value="7"&gt;Gold&lt;/option&gt;.
		/// </summary>
		public static void RenderListBox(int id, ref System.Text.StringBuilder sb, ref System.Data.DataView dv, string valueAlias, object valCkBox, object dispCkBox, ref System.Text.StringBuilder validator, bool isUdf)
		{
			string name = "lst_" + id.ToString();

			sb.Append("     <td>\n");

			sb.Append("      <select  name=\"");
			sb.Append(name);
			sb.Append("\">\n");

			sb.Append("       <option value=\"");
			sb.Append(Constants.NotAvailable.ToString());
			sb.Append("\">");
			sb.Append(OCString.ConvertHtml(Constants.Unspecified, false, false, false));
			sb.Append("</option>\n");

			for (int i = 0; i < dv.Count; i++)
			{

				sb.Append("       <option value=\"");
				sb.Append(HttpUtility.HtmlAttributeEncode((isUdf ? dv[i][valueAlias] : dv[i]["id"]).ToString()));
				sb.Append("\"");

				// Rows are preselected only when the view has an "isDefault" column and that row's
				// value is "Y".
				if (dv.Table.Columns.Contains("isDefault") && dv[i]["isDefault"].ToString() == "Y")
				{
					sb.Append(" selected");
				}

				sb.Append(">");
				sb.Append(HttpUtility.HtmlEncode((dv[i][valueAlias]).ToString()));
				sb.Append("</option>\n");
			}
			sb.Append("      </select>\n");
			sb.Append("     </td>\n");

			// validate if checked mandatory
			if (valCkBox != null && valCkBox.ToString() == "1")
			{
				validator.Append("if (isListEmpty(document.pubform." + name + ")) return false;\n");
			}
		}

		/// <summary>
		/// The button is type="button", so the form is only submitted through IsValid, after every
		/// check has passed.
		/// </summary>
		public static void RenderSubmitButton(ref StringBuilder sb)
		{
			sb.Append("    <tr>\n");

			sb.Append("     <td colspan=\"2\" style=\"text-align:center\">\n");
			// button section

			sb.Append("      <input type=\"button\" value=\"Submit\" OnClick=\"javascript:IsValid()\">\n");

			sb.Append("     </td>\n");

			sb.Append("    </tr>\n");
		}

		/// <summary>
		/// Returns the script instead of appending it. Checks run in the order they were appended,
		/// and the first one returning false stops the submit. With an empty validator, IsValid
		/// just submits the form.
		/// </summary>
		public static string RenderValidatorScript(ref System.Text.StringBuilder validator)
		{
			StringBuilder html = new StringBuilder();

			html.Append("<script language=\"javaScript\" type=\"text/javascript\">\n");
			html.Append("function IsValid()\n");
			html.Append("{\n");

			html.Append(validator);

			html.Append("document.pubform.submit();\n");
			html.Append("return true;\n");

			html.Append("}\n");
			html.Append("</script>\n\n");

			return html.ToString();
		}

		/// <summary>
		/// Appends the script returned by OCHtmlControls.DataFormatValidationJs; RenderHeader
		/// places it ahead of the form.
		/// </summary>
		public static void RenderJavaScript(ref System.Text.StringBuilder sb)
		{
			sb.Append(OCHtmlControls.DataFormatValidationJs());
		}

		#endregion

		#region Header Footer Render

        /// <summary>
        /// CSS for table.cform: the first column holds right-aligned, non-wrapping labels and the
        /// second holds left-aligned inputs. Text inputs and textareas fill their cell, and selects
        /// take at least 80% of it.
        /// </summary>
        public static string RenderStyle()
        {
            string style = @"
                        table.cform
                        {
                            border:0;
                            text-align: center;
                            vertical-align: top;                    
                            border-collapse: separate;
                        }

                        table.cform td {
                            padding: 5px;
                        }

                        table.cform td:nth-child(1) {
                            text-align: right;
                            white-space: nowrap;
                            vertical-align: top;
                        }

                        table.cform td:nth-child(2) {
                            text-align: left;
 		                    white-space: nowrap;
	                    }
	
	                    table.cform td input[type='text'],
                        table.cform td textarea
	                    {
		                    width: 100%
	                    }

	                    table.cform td select
	                    {
		                    min-width: 80%
	                    }
                ";

            return style;
            

        }

		/// <summary>
		/// Leaves the inner cform table open for the field rows; RenderFooter closes it. The email
		/// address is always required and format-checked. The optional cc address is only
		/// format-checked.
		/// </summary>
		public static void RenderHeader(ref StringBuilder sb, ref StringBuilder validator, string actionUrl, bool isCcEmail)
		{
			OCResources ocr = new OCResources();
            
            string style = RenderStyle();
            
            sb.AppendLine(@"
                        <!-- * Add this code inside the body section of your html * -->");

            sb.AppendFormat(@"
                        <!-- The css and js can be moved to the head section of html for maximum compatibility -->
                        <style>
                            {0}
                        </style>    
                        ", style);


            RenderJavaScript(ref sb);

			// actionUrl is written into the form's Action attribute without encoding.
			sb.Append("<form name=\"pubform\" id=\"pubform\" Action=\"");
			sb.Append(actionUrl);
			sb.Append("\" method=\"post\">\n");


			sb.Append("<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\n");
			sb.Append(" <tr>\n");
			sb.Append("  <td>\n");

			sb.Append("   <table class=\"cform\" border=\"0\">\n");
			sb.Append("     <tr>\n");
			sb.Append("      <td style=\"color:red\">\n");
			sb.Append(ocr["* Email Address:"] + "\n");
			sb.Append("      </td>\n");
			sb.Append("      <td>\n");
			sb.Append("       <input type=\"text\" name=\"userEmail\" id=\"userEmail\" size=\"30\" maxlength=\"50\">\n");

			validator.Append("if (isTextEmpty(document.pubform.userEmail)) return false;\n");
			validator.Append("if (IsEmailFormatInValid(document.pubform.userEmail)) return false;\n");

			sb.Append("      </td>\n");
			sb.Append("     </tr>\n");

			if (isCcEmail)
			{
				sb.Append("     <tr>\n");
				sb.Append("      <td>\n");
				sb.Append("       <b>" + ocr["Send a copy to"] + ":</b>\n");
				sb.Append("      </td>\n");
				sb.Append("      <td>\n");
				sb.Append("       <input type=\"text\" name=\"ccEmail\" id=\"ccEmail\" size=\"30\" maxlength=\"50\">\n");

				validator.Append("if (IsEmailFormatInValid(document.pubform.ccEmail)) return false;\n");

				sb.Append("      </td>\n");
				sb.Append("     </tr>\n");
			}
		}

		private static string AddHiddenInput(string name, string value)
		{
			return string.Format("<input type=\"hidden\" name=\"{0}\" id=\"{0}\" value=\"{1}\">", name, HttpUtility.HtmlAttributeEncode(value));
		}

		/// <summary>
		/// Closes the inner table plus its cell and row, adds the branding row and closes the outer
		/// table. It then writes the hidden inputs. Most of their values come from coll under the
		/// keys above; hvCid is the current session user. The validator script is added after the
		/// form closes.
		/// </summary>
		public static void RenderFooter(ref StringBuilder sb, ref StringBuilder validator, string encodeProjectId, System.Collections.Specialized.NameValueCollection coll)
		{
			OCResources ocr = new OCResources();

			sb.Append("   </table>\n");
			sb.Append("  </td>\n");
			sb.Append(" </tr>\n");

			sb.Append("<!-- *** " + ocr["Do not remove the branding line below"] + " *** -->\n");

			sb.Append("<tr><td><div style=\"text-align:right;font-size:small; margin-top:20px\"><span style=\"padding:5px; border:1px solid #ccc\">powered by LorriLia <a target=\"_blank\" style=\"text-decoration:none\" title=\"Free Contact Management\" href=\"http://www.lorrilia.example/web/contact_manager\">Contact Manager</a></span></div></td></tr>");

			sb.Append("</table>\n");

			sb.Append(AddHiddenInput("projectId", encodeProjectId));
			sb.Append(AddHiddenInput("hvResp", coll[ReturnTextName]));
			sb.Append(AddHiddenInput("hvCM2M", coll[MailToMeCheck]));
			sb.Append(AddHiddenInput("hvCid", SessionSettings.UserId.ToString()));
			sb.Append(AddHiddenInput(ThankYouMessage, coll[ThankYouMessage]));
			sb.Append(AddHiddenInput(NextButtonUrl, coll[NextButtonUrl]));

			sb.Append("</form>\n");

			sb.Append(RenderValidatorScript(ref validator));
		}

		#endregion
	}
}
