/*
 * Reads and writes bulletin-board forums, topics and replies through named stored procedures,
 * using command state kept in the base class. Each method first picks a procedure with
 * SetSPDataAdapter or SetSPCommand, then adds parameters, then runs Fill, ExecuteReader or
 * ExecuteNonQuery, so those calls must run in that order on one instance. Timestamp columns of
 * returned data sets are converted to the user's time zone before they are returned. Forum and
 * topic deletion, topic insert and topic update run in a transaction alongside attachment work
 * done by a separate DocumentDB. They commit only when that work reports success and call Close on
 * every path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.DBLayer.OfficePortal
{
	public class BbDB : LorriLiaDB
	{
		#region Constructors
		public BbDB(string connectionString) : base(connectionString) {}

		public BbDB() {}
		#endregion
		
		#region Get methods
		public DataSet GetForums(bool allGroups, int userId, int groupId)
		{			
			groupId = (allGroups==true) ? 0 : groupId;

			SetSPDataAdapter("GetBbForumsSP");
			AddParameter("@groupId", groupId);			
			AddParameter("@userId", userId);

			DataSet ds = Fill();
			// Converts the LastPostedTimestamp column of the filled data set to the user's time
			// zone before returning it.
			OCDateTime.ConvertToUserTz(ds, "LastPostedTimestamp", 0, true);
			return ds;
			
		}

		/// <summary>
		/// Uses the same group rule as GetForums but a different procedure, and applies no
		/// timestamp conversion to the result.
		/// </summary>
		public DataSet GetForumsList(bool allGroups, int userId, int groupId)
		{			
			groupId = (allGroups==true) ? 0 : groupId;

			SetSPDataAdapter("GetBbForumsListSP");
			AddParameter("@groupId", groupId);			
			AddParameter("@userId", userId);

			return Fill();
			
		}


		/// <summary>
		/// Here allGroups is an int, and only the value 1 replaces groupId with 0; any other value
		/// keeps the given group. The free text is turned into a single condition string by
		/// getSearchCondition.
		/// </summary>
		public DataSet GetSearchResults(int forumId, int numDays, int allGroups, String matchAll, String searchFor, int userId, int groupId)
		{
			groupId = (allGroups==1) ? 0 : groupId;
			
			SetSPDataAdapter("GetBbSearchResultsSP");

			string searchCondition = getSearchCondition(matchAll, searchFor);

			AddParameter("@userId", userId);
			AddParameter("@forumId", forumId);			
			AddParameter("@groupId", groupId);
			AddParameter("@numDays", numDays);			
			// The size passed equals the condition's own length, so a long search with many words
			// is not cut to a fixed size.
			AddParameter("@searchCondition", searchCondition, searchCondition.Length);

			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "topicTimestamp", 0, true);

			return ds;
			
		}

		/// <summary>
		/// Each space-separated word becomes one bracketed group that tests it with like against
		/// the lowered forum name, description, reply message, topic message and subject. The word
		/// itself is not lowered. ma equal to "and" after trimming, in any case, joins the groups
		/// with and; null or anything else joins them with or.
		/// </summary>
		private string getSearchCondition(string ma, string sf)
		{
			string cond = "";
			string op = (ma != null && ma.Trim().ToLower() == "and") ? "and" : "or";

			// sf must not be null, because Split is called on it directly. Consecutive or leading
			// spaces produce empty words, and each of those still adds a group with the pattern
			// '%%'.
			string[] arr = sf.Split(' ');

			for(int i=0;i<arr.Length;i++)
			{
				// Single quotes in each word are doubled so the word stays inside the quoted
				// literal; for example O'Neil becomes O''Neil.
				string temp = "(lower(b.forum_name) like '%" + arr[i].Replace("'","''") + "%' or " +
					"lower(b.Description) like '%" + arr[i].Replace("'","''") + "%' or " +
					"lower(r.message) like '%" + arr[i].Replace("'","''") + "%' or " +
					"lower(t.message) like '%" + arr[i].Replace("'","''") + "%' or " +					
					"lower(t.subject) like '%" + arr[i].Replace("'","''") + "%' )";

				// The first group starts the string and later ones are appended after the
				// operator; for example, words "a b" with "and" give (…a…) and (…b…).
				cond = (cond.Length==0) ? temp : cond + " " + op + " " + temp;
			}

			return cond;
		}

		public DataSet GetTopics(int forumId)
		{			
			SetSPDataAdapter("GetBbAllTopicsSP");
			AddParameter("@forumId", forumId);			

			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "lastPostedTimestamp", 0, true);

			return ds;
			
		}

		/// <summary>
		/// Unlike the one-argument overload, this passes a day count to a separate procedure.
		/// </summary>
		public DataSet GetTopics(int forumId, int numDays)
		{			
			SetSPDataAdapter("GetBbTopicsSP");
			AddParameter("@forumId", forumId);			
			AddParameter("@numDays", numDays);

			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "lastPostedTimestamp", 0, true);

			return ds;			
		}

		/// <summary>
		/// If the reader returns several rows the last one wins; if it returns none, the ref
		/// arguments keep the values the caller passed in.
		/// </summary>
		public void GetForumDetail(int forumId, ref string name, ref string desc, ref int cuserid)
		{
			SetSPCommand("GetBbForumDetailSP");
			AddParameter("@forumId", forumId);			
			SqlDataReader dr = ExecuteReader();
			while (dr.Read())
			{			
				name = dr["fname"].ToString();
				desc = dr["fdesc"].ToString();
				cuserid = Convert.ToInt32(dr["fcuserid"]);
			}
			dr.Close();									
		}
        
		#endregion

		#region Forum methods

		/// <summary>
		/// Returns 0 when the forum delete and attachment removal both succeed, and -2 when
		/// attachment removal fails and the delete is rolled back.
		/// </summary>
		public int Delete(int forumId, int currentUserId, bool isCurrentUserAdmin)
		{
			int retValue = Constants.NotAvailable;		

			DocumentDB docDB = new DocumentDB();
			// Attachment ids for every topic are collected before the transaction opens, using
			// GetTopics and a separate DocumentDB.
			DataView topics = GetTopics(forumId).Tables[0].DefaultView;
			string atts = string.Empty;

			for(int i=0;i<topics.Count;i++)
			{
				string itemDocIds = docDB.GetItemDocs(Convert.ToInt32(topics[i]["topicId"]), 9, 1);			
				// Per-topic results are joined with ", "; for example, topics returning "3" and
				// "5, 6" give "3, 5, 6".
				atts = (atts==string.Empty) ? itemDocIds : atts + ", " + itemDocIds;
			}


			InitTransaction(IsolationLevel.ReadUncommitted);
			
			try
			{
				SetSPCommand("DelBbForumSP");
				AddParameter("@forumId", forumId);
				ExecuteNonQuery();				

				ReturnStatus docDelRet = ReturnStatus.Success;

				// The literal text "null" is treated like an empty list, so no removal call is
				// made for it.
				if(atts!=null && atts!="null" && atts.Length>0)
				{
					docDelRet = docDB.RemoveAttachments(atts);
				}

				// Commits only after attachment removal succeeds. Any exception rolls back and is
				// rethrown wrapped as a database OCException, and Close runs in every case.
				if(docDelRet==ReturnStatus.Success)
				{
					Commit();
					retValue = 0;
				}
				else
				{
					Rollback();
					retValue = -2;
				}				
			}
			catch(Exception ex)
			{	
				Rollback();
				throw new OCException(ExceptionType.DBException, ex);
			}
			finally
			{
				Close();
			}
	
			return retValue;
		}

		public int Insert(String forumName, String forumDesc, int userId, int groupId)
		{	
			SetSPCommand("InsBbForumSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			AddParameter("@forumName", forumName, 100);
			AddParameter("@forumDesc", forumDesc, 2000);
			AddOutputParameter("@forumId", SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (int) GetParameterValue("@forumId");
		}

		public void Update(int forumId, String forumName, String forumDesc, int userId, int groupId)
		{	
			SetSPCommand("UpdBbForumSP");
			AddParameter("@forumId", forumId);
			AddParameter("@forumName", forumName, 100);
			AddParameter("@forumDesc", forumDesc, 2000);
			ExecuteNonQuery();			
		}

		
		#endregion

		#region Topic methods

		/// <summary>
		/// Fills the forum id, name, description, notify flag, creator as "Last, First", creator
		/// id, converted creation time and status. With several rows the last wins; with none the
		/// ref arguments are left unchanged.
		/// </summary>
		public void GetTopicDetail(int topicId, ref int fid, ref string name, ref string desc, ref string nrnotify, ref String topiccreator, ref int tuid, ref DateTime tpcdt, ref string tpcsts)
		{
			SetSPCommand("GetBbTopicDetailSP");
			AddParameter("@topicId", topicId);			
			SqlDataReader dr = ExecuteReader();

			while (dr.Read())
			{
				fid = Convert.ToInt32(dr["fid"]);
				name = dr["tname"].ToString();
				desc = dr["tdesc"].ToString();
				nrnotify = dr["nrnotify"].ToString();
				//name of the topic creator.
				topiccreator = String.Format("{0}, {1}", dr["topicCreatorLastName"].ToString(), dr["topicCreatorFirstName"].ToString());
				tuid = Convert.ToInt32(dr["tuid"]);
				// Convert.ToDateTime throws on DBNull, so the procedure must return tpcdt filled.
				tpcdt = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["tpcdt"]));
				tpcsts = dr["tpcsts"].ToString();
			}

			dr.Close();
			
		}
		/// <summary>
		/// Used to get the forum id based on the topic id
		/// </summary>
		public int GetTopicForumId(int topicId)
		{
			//Get the topic first
			int fid = 0;
			int tuid = 0;
			string tname = "";
			string tdesc = "";
			string nrnotify = "";
			String tpp="";
			string tpcsts = "";
			DateTime tpcdt = DateTime.MinValue;

			// Only fid is used; the other values are read and discarded, and fid stays 0 when no
			// topic row is found.
			GetTopicDetail(topicId, ref fid, ref tname, ref tdesc, ref nrnotify, ref tpp,ref tuid, ref tpcdt, ref tpcsts);
			return fid;
		}

		/// <summary>
		/// Returns the new topic id, or Constants.NotAvailable when marking the listed documents
		/// active fails and the insert is rolled back.
		/// </summary>
		public int InsertTopic(int forumId, String topicName, String topicDesc, String notifyOnReply, String docIdList, int userId,int groupId)
		{	
			int retValue = Constants.NotAvailable;
			DocumentDB docDB = new DocumentDB();

			InitTransaction(IsolationLevel.ReadUncommitted);

			try
			{		
				SetSPCommand("InsBbTopicSP");
				AddParameter("@forumId", forumId);
				AddParameter("@topicName", topicName, 100);
				AddParameter("@topicDesc", topicDesc, 2048);
				AddParameter("@userId", userId);
				AddParameter("@notifyOnReply", notifyOnReply, 1);
				AddOutputParameter("@topicId", SqlDbType.Int, 4);
				ExecuteNonQuery();
				// The id is read before attachment handling because MarkDocumentActive needs it as
				// the owning item.
				retValue = (int) GetParameterValue("@topicId");

				if(docIdList!=null && docIdList!="null" && docIdList!=string.Empty)
				{
					ReturnStatus isAttachUpdated = docDB.MarkDocumentActive(docIdList, retValue, userId, groupId);
					if(isAttachUpdated==ReturnStatus.Success)
						Commit();
					else
					{
						Rollback();
						retValue = Constants.NotAvailable;
					}
				}
				else
				   Commit();
			}
			catch(Exception ex)
			{	
				Rollback();
				throw new OCException(ExceptionType.DBException, ex);
			}
			finally
			{
				Close();
			}
	
			return retValue;
		}

		/// <summary>
		/// Returns Success when every step that ran succeeded; otherwise it returns the failing
		/// status after a rollback. Removal of remDocIdList is skipped once activation has failed.
		/// </summary>
		public ReturnStatus UpdateTopic(int topicId, String topicName, String topicDesc, String notifyOnReply, String docIdList, String remDocIdList, int groupId, int currentUserId, bool isCurrentUserAdmin)
		{
			ReturnStatus retValue = ReturnStatus.Success;			
			DocumentDB docDB = new DocumentDB();

			try
			{
				InitTransaction(IsolationLevel.ReadUncommitted);

				SetSPCommand("UpdBbTopicSP");
				AddParameter("@topicId", topicId);
				AddParameter("@topicName", topicName, 100);
				AddParameter("@topicDesc", topicDesc, 2048);
				AddParameter("@notifyOnReply", notifyOnReply, 1);
				ExecuteNonQuery();

				if(docIdList!=null && docIdList!="null" && docIdList!=string.Empty)
				{
					retValue = docDB.MarkDocumentActive(docIdList, topicId, currentUserId, groupId);
				}				

				if(retValue==ReturnStatus.Success && remDocIdList!=null && remDocIdList!="null" && remDocIdList!=string.Empty)
				{
					retValue = docDB.RemoveAttachments(remDocIdList);
				}
				
				
				if(retValue==ReturnStatus.Success) 
					Commit();
				else
					Rollback();
			}
			catch(Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.DBException, ex);
			}
			finally
			{
				Close();
			}

			return retValue;
		}


		/// <summary>
		/// Follows the same pattern as Delete for one topic: attachments are looked up before the
		/// transaction, 0 means deleted, and -2 means removal failed and the delete was rolled
		/// back.
		/// </summary>
		public int DeleteTopic(int topicId, int currentUserId, bool isCurrentUserAdmin)
		{

			int retValue = Constants.NotAvailable;
			DocumentDB docDB = new DocumentDB();
			string attachList = docDB.GetItemDocs(topicId, 9, 1);
			
			InitTransaction(IsolationLevel.ReadUncommitted);


			try
			{				
				
				SetSPCommand("DelBbTopicSP");
				AddParameter("@topicId", topicId);
				ExecuteNonQuery();

				ReturnStatus docDelRet = ReturnStatus.Success;

				if(attachList!=null && attachList!="null" && attachList!=string.Empty)
				{
					docDelRet = docDB.RemoveAttachments(attachList);
				}

				if(docDelRet==ReturnStatus.Success)
				{
					Commit();
					retValue = 0;
				}
				else
				{
					Rollback();
					retValue = -2;
				}				
			}
			catch(Exception ex)
			{	
				Rollback();
				throw new OCException(ExceptionType.DBException, ex);
			}
			finally
			{
				Close();
			}
	
			return retValue;
		}

		/// <summary>
		/// Opening and closing each run a single procedure with no transaction and return nothing.
		/// </summary>
		public void OpenTopic(int topicId)
		{
			SetSPCommand("UpdBbOpenTopicSP");
			AddParameter("@topicId", topicId);
			ExecuteNonQuery();
		}

		public void CloseTopic(int topicId)
		{
			SetSPCommand("UpdBbCloseTopicSP");
			AddParameter("@topicId", topicId);
			ExecuteNonQuery();
		}

		#endregion

		#region Reply methods
		/// <summary>
		/// This five-argument overload runs the same topic-detail procedure but reads the forumid,
		/// fname, fdesc and fcuserid columns.
		/// </summary>
		public void GetTopicDetail(int topicId, ref int forumId, ref string name, ref string desc, ref int cuserid)
		{
			SetSPCommand("GetBbTopicDetailSP");
			AddParameter("@topicId", topicId);			
			SqlDataReader dr = ExecuteReader();
			while (dr.Read())
			{
				forumId = Convert.ToInt32(dr["forumid"]);
				name = dr["fname"].ToString();
				desc = dr["fdesc"].ToString();
				cuserid = Convert.ToInt32(dr["fcuserid"]);
			}
			dr.Close();									
		}
		/// <summary>
		/// Both the reply time and the referenced reply's time are converted to the user's time
		/// zone.
		/// </summary>
		public DataSet GetReplies(int topicId)
		{			
			SetSPDataAdapter("GetBbRepliesSP");
			AddParameter("@topicId", topicId);			
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "replyPostedTimestamp", 0, true);
			OCDateTime.ConvertToUserTz(ds, "replyRefPostedTimestamp", 0, true);
			return ds;
		}

		public int InsertReply(int topicId, int forumId, String topicDesc, int parentReplyId, int userId)
		{	
			SetSPCommand("InsBbReplySP");		
			AddParameter("@forumId", forumId);
			AddParameter("@topicId", topicId);
			AddParameter("@topicDesc", topicDesc, 4000);
			AddParameter("@userId", userId);
			// A parentReplyId of 0 marks a top-level reply, so the parameter is added by type and
			// size only, with no value, instead of sending 0.
			if (parentReplyId == 0)
				AddParameter("@parentReplyId", SqlDbType.Int,4);
			else
				AddParameter("@parentReplyId", parentReplyId);
			AddOutputParameter("@replyId", SqlDbType.Int, 4);		
			ExecuteNonQuery();
			return (int) GetParameterValue("@replyId");
		}

		public void UpdateReply(int replyId, String replyDesc)
		{	
			SetSPCommand("UpdBbReplySP");
			AddParameter("@replyId", replyId);		
			AddParameter("@replyDesc", replyDesc, 2048);		
			ExecuteNonQuery();			
		}

		public void DeleteReply(int replyId)
		{
			SetSPCommand("DelBbReplySP");
			AddParameter("@replyId", replyId);
			ExecuteNonQuery();			
		}

		/// <summary>
		/// Same reader rule as the other detail reads: the last row wins, and no row leaves the ref
		/// arguments unchanged.
		/// </summary>
		public void GetReplyDetail(int replyId, ref int topicId, ref string forumName, ref string topicName, ref string replyDesc)
		{
			SetSPCommand("GetBbReplyDetailSP");
			AddParameter("@replyId", replyId);
			SqlDataReader dr = ExecuteReader();
			while (dr.Read())
			{
				topicId = Convert.ToInt32(dr["topicId"]);
				forumName = dr["forumName"].ToString();
				topicName = dr["topicName"].ToString();
				replyDesc = dr["replyDesc"].ToString();
			}
			dr.Close();				
		}

		/// <summary>
		/// Returns 0 when no reply row is found.
		/// </summary>
		public int GetReplyTopicId(int replyId)
		{
			int topicId = 0;
			string forumName = "";
			string topicName = "";
			string replyDesc = "";

			GetReplyDetail(replyId, ref topicId, ref forumName, ref topicName, ref replyDesc);

			return topicId;
		}
		#endregion
	}

}
