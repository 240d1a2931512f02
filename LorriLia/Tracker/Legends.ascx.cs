/*
 * Draws a legend of coloured circles, each followed by a styled label, from DtRowStyle, which the
 * host must set before PreRender. With a null or empty table nothing is built. Each row needs
 * name, colorCode, styleCode and value columns. Rows sharing the first row's name go into legend,
 * and rows with any other name into styleTable, which is shown only if at least one such row
 * exists.
 */
using System;
using System.Web.UI.WebControls;
using System.Text;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.Tracker
{
	public class Legends : System.Web.UI.UserControl
	{
		public DataTable DtRowStyle;
		protected string title=string.Empty;
		protected StringBuilder sb = new StringBuilder();
		protected StringBuilder sbStyle;
		protected Table legend;
		protected Table styleTable;

		
		#region PreRender handler - If there are any row styles then build
		#region the legend tables that show them
		protected void Page_PreRender(object sender, EventArgs e)
		{
			//it is possible that there are not any rowStyle
			if (DtRowStyle == null) return;
				
			// Rows[0] is read just below, so an empty table must be skipped here.
			if(DtRowStyle.Rows.Count > 0)
			{
				sbStyle = new StringBuilder();
				TableRow tr = null;
				TableCell tc = null;
				bool i = false;
				bool b=true;
				String prev = DtRowStyle.Rows[0]["name"].ToString();
				Label lblColor, lblText;
				string name = string.Empty;
				int count = 0;
				legend.Visible=true;
				legend.CellSpacing = 4;

				foreach(DataRow dr in DtRowStyle.Rows)
				{
					count++;
					//Create the rows and heading cells
					if ((string)dr["name"] != name || count % 5 == 0)
					{
						count = 0;
						tr = new TableRow();
						tc = new TableCell();
						tc.Style.Add("vertical-align", "middle");
						if ((string)dr["name"] != name)
						{
							name = (string)dr["name"];					
							tc.Text = (string)dr["name"] + ":";
						}
						else
							tc.Text = "&nbsp;";

						tc.Style.Add("padding-right","10px");
						tr.Controls.Add(tc);
						legend.Controls.Add(tr);
					}
					//Html Style bulit
					tc = new TableCell();

					sbStyle.Append("background: radial-gradient(circle at 100px 100px, #000 , "+(string)dr["colorCode"]+")");
					sbStyle.Append(";");
					// b is never set back, so only the very first circle of the whole legend lacks
					// a left margin.
					if(b)
					{
						sbStyle.Append("margin-right: 2px;");
						b= false;
					}
					else
						sbStyle.Append("margin-left: 2px; margin-right: 2px;");

					//put the color box in TD
					lblColor = new Label();
					lblColor.CssClass ="circleBase";
					lblColor.Attributes.Add("style",sbStyle.ToString());
					// Clears the builder so the text label's style is built from empty.
					sbStyle.Length=0;
					tc.Controls.Add(lblColor);

					tr.Controls.Add(tc);
					//Create a datacell and add the styled text in the cell
					lblText= new Label();
					// B is checked before I, so a styleCode holding both renders bold only.
					if (((string)dr["styleCode"]).IndexOf("B")!=-1)
					{
						sbStyle.Append("font-weight:Bold;");
						sbStyle.Append("padding-right:10px;");
						lblText.Attributes.Add("style", sbStyle.ToString());
					} 
					else if (((string)dr["styleCode"]).IndexOf("I")!=-1)
					{
						sbStyle.Append("font-style:Italic;");
						sbStyle.Append("padding-right:10px;");
						lblText.Attributes.Add("style", sbStyle.ToString());
					} 
					else 
					{
						lblText.Attributes.Add("style", "padding-right:10px;");
					}

					lblText.Text = (string)dr["value"];
					tc = new TableCell();
					tc.Controls.Add(lblText);
					tr.Controls.Add(tc);

					// prev keeps the first row's name for the whole loop, so every row is sorted
					// against that one name, not against the row before.
					if(dr["name"].ToString()==prev)
						legend.Controls.Add(tr);
					else 
					{
						styleTable.Controls.Add(tr);
						i=true;
					}
				}

				styleTable.Visible = i;
				styleTable.CellSpacing = 2;
			}

		}
		#endregion
		#endregion

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.PreRender += new System.EventHandler(this.Page_PreRender);
		}
		#endregion
	}
}
