/*
 * Shows a document attachment table: a grid with a download link per row and an optional delete
 * link, plus three file upload inputs. The host sets the write-only properties, assigns DataSource
 * and calls DataBindGrid. OnPreRender then applies those settings to row visibility, the delete
 * column and layout. Grid row events do the per-row work: ItemCreated attaches command handlers,
 * and ItemDataBound fills link text and document ids from the configured columns. The download
 * handler looks the document up by id and sends it through UpDownLoad.DownloadFile.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Component.Web.UI;
using LorriLia.Component.Web.Utils;

namespace LorriLia.UserControl
{
	public class ExDocAttach : System.Web.UI.UserControl
	{
		#region Protected varaibles

		protected int _controlWidth = 700;
		protected int _firstColumnWidth = 130;
		protected int _topMargin = 0;

		protected bool _isCreate = false;
		protected bool _isDelete = false;
		protected bool _isAttachmentsVisible = true;

		//
		// These are defines grid's columns
		// The user can change it to any column name what he/she wants
		//
		protected string _columnNameDocID = "documentId";
		/// <summary>
		/// The name field is cast straight to string in OnRowDataBound, so a value of another type,
		/// such as DBNull, throws there.
		/// </summary>
		protected string _columnNameDocName = "documentName";	

		//
		// Column tootip
		//
		protected string _deleteImgUrl;
		protected string _deleteToolTip = "Delete Document";

		//
		// For cell css appearance
		//
		protected string _firstColumnCssClass = "metaLeftSideTd";
		protected string _secondColumnCssClass = "metaLeftSideTd";

		protected OCResources ocr;

		/// <summary>
		/// Path to the document viewer, ending in "id=" so a document id can be appended.
		/// </summary>
		protected string documentLink;

		/// <summary>
		/// Created on first use by InitFileUploadCollection, from Page_Init or UploadedFiles,
		/// whichever runs first.
		/// </summary>
		protected List<System.Web.UI.WebControls.FileUpload> _files = null;

		protected CommandEventHandler _downloadCmdHandler = null;
		protected CommandEventHandler _deleteCmdHandler = null;

		protected HtmlTable tblDocAttach;
		protected HtmlTableRow trLinks;
		protected HtmlTableRow trGrid;
		protected OCGrid grdAttachment;
		protected HtmlTableRow trUplaod;
		protected HtmlTableCell tblDocAttachRow2Col1;
		protected HtmlTableCell tblDocAttachRow2Col2;
		protected System.Web.UI.WebControls.FileUpload FileUpload1;
		protected System.Web.UI.WebControls.FileUpload FileUpload2;
		protected System.Web.UI.WebControls.FileUpload FileUpload3;
		protected OCWindowManager radWindowManager;
		protected OCWindow radWindow;
		protected RadCodeBlock RadCodeBlock1;

		#endregion

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();

			documentLink = ocr.AppPath("General/Document/ShowDocument.aspx?isExtranet=true&id=");

			if (_files == null)
				InitFileUploadCollection();

			// Attached in Init because grid rows rebuilt from view state on a postback raise
			// ItemCreated early, and the link commands fire only if those rebuilt rows carry
			// handlers.
			grdAttachment.ItemCreated += new GridItemEventHandler(OnRowCreated);
			grdAttachment.ItemDataBound += new GridItemEventHandler(OnRowDataBound);
			grdAttachment.BorderColor = Color.Gainsboro;
		}

		protected void InitFileUploadCollection()
		{
			_files = new List<System.Web.UI.WebControls.FileUpload>();

			// Init uploaded files
			_files.Add(FileUpload1);
			_files.Add(FileUpload2);
			_files.Add(FileUpload3);
		}

		/// <summary>
		/// Set grid's data source
		/// </summary>
		public object DataSource
		{
			set
			{
				grdAttachment.DataSource = value;
			}
		}

		/// <summary>
		/// Databind grid control
		/// </summary>
		public void DataBindGrid()
		{
			grdAttachment.DataBind();
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Runs for every data row both while binding and when rows are rebuilt on a postback,
		/// which is why handlers are attached here and not in OnRowDataBound. IsDelete and
		/// DeleteCommandHandler must be set before rows are created, or delete links get no
		/// handler. FindControl results are used directly, so the row template needs lbDoc and,
		/// when deleting, ibDelete.
		/// </summary>
		private void OnRowCreated(object sender, GridItemEventArgs e)
		{
			if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item )
			{
				LinkButton lbDoc = (LinkButton)e.Item.FindControl("lbDoc");
				lbDoc.Command += new CommandEventHandler(OnDownloadFile);

				if (_isDelete)
				{
					LinkButton ibDelete = (LinkButton)e.Item.FindControl("ibDelete");

					ibDelete.Text = _deleteImgUrl;
					ibDelete.ToolTip = _deleteToolTip;
					ibDelete.CommandName = "Delete";
                    ibDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["This document will be deleted. Continue?"]));

					if (_deleteCmdHandler != null)
						ibDelete.Command += _deleteCmdHandler;
			
				}
			}
		}

		/// <summary>
		/// The command argument is the document id stored in OnRowDataBound. The DocumentDB record
		/// supplies the name and path passed to UpDownLoad.DownloadFile. Any exception, including a
		/// non-numeric id, is caught and discarded.
		/// </summary>
		protected void OnDownloadFile(object sender, CommandEventArgs e)
		{
			try
			{
				int iDocID = Convert.ToInt32(e.CommandArgument.ToString());
                DocumentInfo docInfo = new DocumentDB().GetDocumentInfo(iDocID);
				ReturnStatus rsResult = UpDownLoad.DownloadFile(docInfo.DocumentName, docInfo.DocumentPath);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Puts the document name in the link text and the id in each link's CommandArgument, which
		/// OnDownloadFile and the host's delete handler receive.
		/// </summary>
		private void OnRowDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item )
			{
				LinkButton lbDoc = (LinkButton)e.Item.FindControl("lbDoc");
				lbDoc.Text = (string)(DataBinder.Eval(e.Item.DataItem, _columnNameDocName));
				lbDoc.CommandName = "Download";
				lbDoc.CommandArgument = DataBinder.Eval(e.Item.DataItem, _columnNameDocID).ToString();

				if (_isDelete)
				{
					LinkButton ibDelete = (LinkButton)e.Item.FindControl("ibDelete");

					if (ibDelete != null)
						ibDelete.CommandArgument = DataBinder.Eval(e.Item.DataItem, _columnNameDocID).ToString();
				}
			}
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			// Applied at PreRender, so hosts may call the setters any time before rendering.
			trUplaod.Visible = _isCreate;
			trLinks.Visible = _isAttachmentsVisible;
			trGrid.Visible = _isAttachmentsVisible;
			// Column index 1 is taken to be the delete column of the grid markup.
			grdAttachment.Columns[1].Visible = _isDelete;

			tblDocAttachRow2Col1.Attributes.Add("class", _firstColumnCssClass);
			tblDocAttachRow2Col2.Attributes.Add("class", _secondColumnCssClass);
			tblDocAttach.Attributes.Add("width", _controlWidth.ToString());

			// A zero margin adds no margin-top style at all.
			if (_topMargin != 0)
				tblDocAttach.Style.Add("margin-top", _topMargin.ToString() + "px");

			tblDocAttachRow2Col1.Attributes.Add("width", _firstColumnWidth.ToString() + "px");
		}

		public CommandEventHandler DeleteCommandHandler
		{
			set
			{
				_deleteCmdHandler = value;
			}
		}

		public CommandEventHandler DownloadCommandHandler
		{
			set
			{
				_downloadCmdHandler = value;
			}
		}

		public bool IsDelete
		{			
			set
			{
				_isDelete = value;
			}
		}

		public bool IsCreate
		{
			set
			{
				_isCreate = value;
			}
		}

		public string ColumnNameDocID
		{
			set
			{
				_columnNameDocID = value;
			}
		}

		public string ColumnNameDocName
		{
			set
			{
				_columnNameDocName = value;
			}
		}

		public string DeleteImgUrl
		{
			set
			{
				_deleteImgUrl = value;
			}
		}

		public string FirstColumnCssClass
		{
			set
			{
				_firstColumnCssClass = value;
			}
		}

		public int FirstColumnWidth
		{
			set
			{
				_firstColumnWidth = value;
			}
		}

		public int ControlWidth
		{
			set
			{
				_controlWidth = value;
			}
		}

		public string SecondColumnCssClass
		{
			set
			{
				_secondColumnCssClass = value;
			}
		}

		public bool IsAttachmentsVisible
		{
			set
			{
				_isAttachmentsVisible = value;
			}
		}

		/// <summary>
		/// Builds the list on first use, so hosts can read it even before Page_Init. Entries come
		/// in the order FileUpload1 to FileUpload3, whether or not a file was posted to them.
		/// </summary>
		public List<System.Web.UI.WebControls.FileUpload> UploadedFiles
		{
			get
			{
				if (_files == null)
					InitFileUploadCollection();

				return _files;
			}
		}

		public int ControlTopMargin
		{
			set
			{
				_topMargin = value;
			}
		}
	}
}
