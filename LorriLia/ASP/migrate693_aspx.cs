/*
 * Moves folders to a new layout. On page load, it reads every folder row from a stored procedure,
 * derives each folder's parent id and comma-separated id path from its levels code, and writes
 * these back one row at a time. It then walks the same rows deepest first and moves each
 * non-top-level folder's directory from its old virtual location to its current folder path,
 * collecting the ones that fail. If any move fails it throws with the list; otherwise it runs a
 * closing stored procedure. The remaining members build a fixed, empty HTML page with a head, a
 * title and a form, and a small factory class creates the page.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data;
    using System.Data.SqlClient;
    using LorriLia.Utils;
    using LorriLia.DBLayer.Desktop ;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives the request read-write access to session state.
    /// </summary>
    public class migrate693_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        /// <summary>
        /// Shared by every instance: it is set once the first page built has made the dependency
        /// list, so later pages skip that work.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Dependency list for the page file, built once in the constructor and attached to each
        /// page in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        protected void Page_Load(object o, System.EventArgs e) {
                                                
                // All folder rows are loaded into memory first. Fill opens and closes the
                // connection itself, so conn is closed again when the loop below opens it.
                SqlConnection conn = new SqlConnection(AppSettings.ConnectionString);
                SqlDataAdapter da = new SqlDataAdapter("GetMigrateAllFoldersSP", conn);
                SqlCommand scmd = da.SelectCommand;
                scmd.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                da.Fill(ds);
                DataTable dt = ds.Tables[0];
                int parentId;
                string path;
                string levels;
                int folderId;
                try
                {                   
                    foreach (DataRow dr in dt.Rows)
                    {
                        folderId = Convert.ToInt32(dr["folderId"]);
                        if (folderId < 0) // folder was deleted
                            continue;               
                        path = string.Empty;
                        levels = (string)dr["levels"];
                        // A missing group becomes -1, which never equals the group id of a
                        // group-owned candidate parent.
                        parentId = GetParentId(dt, levels, Convert.ToInt32(dr["userId"]),
                            Convert.IsDBNull(dr["groupId"]) ? -1 : Convert.ToInt32(dr["groupId"]), ref path);
                        // Example: the parent "01" has id 5 and no path, so "0103" with id 9 gets
                        // parentId 5 and path "9", and "010307" with id 12 gets parentId 9 and
                        // path "9,12".
                        if (levels.Length > 3)
                        {
                            path = (path == string.Empty ? folderId.ToString() :
                                path + "," + folderId.ToString());
                            // The path is written back into the table so a child row handled later
                            // picks it up through GetParentId. A child that comes before its
                            // parent in the result reads whatever path the procedure returned for
                            // that parent.
                            dr["path"] = path;
                        }
                        
                        // Rows with a levels code of three characters or fewer are still updated,
                        // with parentId -1 and an empty path.
                        scmd = new SqlCommand("UpdMigrateFolderInfoSP", conn);
                        scmd.CommandType = CommandType.StoredProcedure;
                        SqlParameter param = new SqlParameter("@folderId", SqlDbType.Int,4);
                        param.Value = folderId;
                        scmd.Parameters.Add(param);
                        param = new SqlParameter("@parentId", SqlDbType.Int,4);
                        param.Value = parentId;
                        scmd.Parameters.Add(param);
                        param = new SqlParameter("@path", SqlDbType.NVarChar, 2048);
                        param.Value = path;
                        scmd.Parameters.Add(param);                        
                        // The connection is opened and closed around each update, once per row.
                        conn.Open();
                        scmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
                catch (OCException ex)
                {
                    // Only OCException is caught; it is rethrown wrapped with the DBErrorExecution
                    // type, and the remaining rows are not updated.
                    throw new OCException(ExceptionType.DBErrorExecution, ex);
                }
                
                //Move Directories

                
                DataView dv = dt.DefaultView;
                // A descending string sort puts a levels value ahead of any prefix of it ("0103"
                // before "01"), so each subfolder is moved before its ancestors.
                dv.Sort = "levels DESC";
                
                string path1, srcPath, dstPath, ret;
                
                int groupId, userId;
                ret = string.Empty;
                
                for (int i = 0; i < dv.Count; i++)
                {
                    groupId = Convert.IsDBNull(dv[i]["groupId"]) ? -1 :
                          Convert.ToInt32(dv[i]["groupId"]);
                    userId = Convert.IsDBNull(dv[i]["userId"]) ? -1 :
                          Convert.ToInt32(dv[i]["userId"]);
                    folderId = Convert.ToInt32(dv[i]["folderId"]);
        
                    if (folderId < 0) // folder was deleted
                        continue;
                    // This call sits outside the try, so an exception here ends the page instead
                    // of being added to the failure list.
                    path1 = new DocumentDB().GetVirtualFolderOld(userId, groupId, folderId);

                    try
                    {                        
                        // Top-level folders, whose levels code has three characters or fewer, are
                        // left in place.
                        if (((string)dv[i]["levels"]).Length > 3)
                        {
                            path1 = OCString.RemoveLastDirectorySeparator(path1);
                            srcPath = path1;
                            dstPath = OCString.AppendDirectorySeparator(new DocumentDB().GetFolderInfo(folderId).FolderPath);
                            // The source is passed without a trailing separator and the
                            // destination with one.
                            OCFile.MoveFolder(srcPath, dstPath, false, false);
                        }                        
                    }
                    catch (Exception)
                    {
                        // A failed move is recorded and the loop goes on to the next folder.
                        ret = ret + path1 + " ";
                    }
                }

                if (ret != string.Empty)
                {
                    // This throw comes after every move has been tried, so UpdateEnd only runs
                    // when all moves succeeded.
                    throw new OCException(ExceptionType.FolderNotFound, "Cannot copy the directories: " + ret);
                }
                UpdateEnd();                
        }

        /// <summary>
        /// Finds the parent by dropping the last two characters of levels and matching the owner. A
        /// candidate with no group must have the same userId, and a group candidate must have the
        /// same groupId. The first matching row in table order wins: it returns that row's folderId
        /// and sets path to its stored path, or to empty when the path is null. With no match it
        /// returns -1 and leaves path as it was.
        /// </summary>
        private int GetParentId(DataTable dt, string levels, int userId, int groupId, ref string path)
        {
            if (levels.Length <= 3)
                return -1;
            int groupId1, userId1, folderId;
            foreach (DataRow dr in dt.Rows)
            {
                groupId1 = Convert.IsDBNull(dr["groupId"]) ? -1 :
                        Convert.ToInt32(dr["groupId"]);
                userId1 = Convert.ToInt32(dr["userId"]);
                if ((string)dr["levels"] == levels.Substring(0, levels.Length - 2))
                {
                    if ((groupId1 == -1 && userId1 == userId) || (groupId1 != -1 && groupId1 == groupId))
                    {
                        path = Convert.IsDBNull(dr["path"]) ? string.Empty : (string)dr["path"];
                        folderId = Convert.ToInt32(dr["folderId"]);
                        return folderId;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Runs a parameterless stored procedure on its own connection. It is called last, only
        /// after both the update loop and the move loop have finished without throwing.
        /// </summary>
        protected void UpdateEnd()
        {
            SqlConnection conn = new SqlConnection(AppSettings.ConnectionString);
            SqlCommand scmd = new SqlCommand("UpdMigrateInfoSP", conn);
            scmd.CommandType = CommandType.StoredProcedure;
            conn.Open();
            scmd.ExecuteNonQuery();
            conn.Close();
        }
        /// <summary>
        /// Sets the page's virtual path. Only the first construction builds the shared dependency
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public migrate693_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/migrate693.aspx";
            if ((global::ASP.migrate693_aspx.__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/migrate693.aspx";
                global::ASP.migrate693_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.migrate693_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws if the profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application instance, cast to the global_asax class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the title element from a single literal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Migrate from 6.9.3"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element and nests the title inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form with an empty div and keeps a reference in the form1 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        \r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element, keeps it in the Body field, and places the form between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the html opening, the head, the body and the closing tag in that order, so the page
        /// renders in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.migrate693_aspx __ctrl) {
            InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.migrate693_aspx.__fileDependencies);
            // Turns on request validation, so form, query and cookie values are checked when they
            // are read later.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// A constant is returned for every instance, so the hash depends only on the type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1869980755;
        }
        
        /// <summary>
        /// Hands the request to the base page, which runs the page lifecycle and renders the
        /// control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    // START: Fast object factory for App_Web_migrate693.aspx.cdcab7d2
internal class FastObjectFactory_app_web_migrate693_aspx_cdcab7d2 {
        
        /// <summary>
        /// The private constructor stops this class from being instantiated; it only offers a
        /// static creator.
        /// </summary>
        private FastObjectFactory_app_web_migrate693_aspx_cdcab7d2() {
        }

        /// <summary>
        /// Returns a new page through its parameterless constructor.
        /// </summary>
        private static object Create_ASP_migrate693_aspx() {
            return new global::ASP.migrate693_aspx();
        }
    }
    // END: Fast object factory for App_Web_migrate693.aspx.cdcab7d2
}
