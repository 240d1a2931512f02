/*
 * A wizard step that asks whether QuickBooks runs on this machine or online, checks the choice,
 * connects through the driver and loads the field mapping for that company. The host calls
 * ProcessRequest to restore the view from saved settings, GetPanel to show it and Validate to move
 * on. Validate sets the static QBUtil edition flag first, and InitializeMapping reads that flag to
 * pick which map file to load. Saved settings (QBType, QBLocation and the app credentials) are
 * shared state across these steps.
 */
using System;
using System.Windows.Forms;
using System.IO;


using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    public partial class QBLocation : UserControl, IHandler
    {
        /// <summary>
        /// The same Request instance is handed back on every GetRequest call, so the flag set there
        /// stays set.
        /// </summary>
        LorriLia.Interfaces.TE.Controls.Request request = new LorriLia.Interfaces.TE.Controls.Request();
        TEFilter mFilter = null;
        TEDriver mDriver = null;
        Log mLogger = null;
        string mAppID = string.Empty;
        string mAppName = string.Empty;

        /// <summary>
        /// The filter, driver and log are stored here and used later by Validate,
        /// ProcessQBOECompany and InitializeMapping.
        /// </summary>
        public QBLocation(TEFilter Filter, TEDriver driver, Log log )
        {
            mFilter = Filter;
            mDriver = driver;
            mLogger = log;
            InitializeComponent();
        }

        #region IHandler Members

        void IHandler.ProcessRequest(Request req)
        {
           
           // The incoming request is not used; the view is rebuilt only from the saved QBType
           // setting.
           SetQuickBooksOption();
            
        }

        Request IHandler.GetRequest()
        {
            request.IsRequestProcess = true;
            return request;
        }

        /// <summary>
        /// Returns true only after QuickBooks connects and the mapping has loaded. It returns false
        /// when neither radio is checked, which can happen after SetQuickBooksOption clears both.
        /// </summary>
        bool IHandler.Validate()
        {
            bool bResult = false;
           if (rbQBLocal.Checked)
           {
               QBUtil.IsQuickBooksOnlineEdition = false;
               // An empty path is rejected here, before the FileInfo checks below.
               if (tbQBLocation.Text.Equals(string.Empty))
               {
                   MessageBox.Show("Please Select QuickBooks Company File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   return bResult;
               }            

               FileInfo QbFileInfo = new FileInfo(tbQBLocation.Text);
               // The extension is lowercased, so "Books.QBW" passes the ".qbw" test as well as
               // "Books.qbw".
               string fileExtension = QbFileInfo.Extension.ToLower();

               if (QbFileInfo.Exists && fileExtension.Equals(".qbw"))
               {
                   mFilter.FilePath = tbQBLocation.Text;
                   string savedLocation = Properties.Settings.Default.QBLocation;
                   // The company path is kept only when it equals the saved location, or when
                   // nothing is saved yet. For example, saved "C:\A.qbw" with "C:\B.qbw" chosen
                   // gives an empty CompanyFilePath.
                   if (savedLocation.Equals(tbQBLocation.Text) || (savedLocation == string.Empty && tbQBLocation.Text != string.Empty))
                   {
                       QBUtil.CompanyFilePath = tbQBLocation.Text;
                   }
                   else
                   {
                       QBUtil.CompanyFilePath = "";
                   }

                   // The driver returns an empty string on success; any other text is the error
                   // shown to the user.
                   string msg = mDriver.IsQuickBooksApplicationRunning();
                   if (msg.Equals(string.Empty))
                   {
                       mLogger.WriteInfo("QBLocation", "Opened QuickBooks Sucessfully");
                       // Saving comes before InitializeMapping, whose local branch reads the
                       // QBLocation setting rather than the text box.
                       Props.SaveQuickBooksProps(tbQBLocation.Text);
                       InitializeMapping();
                       bResult = true;
                   }
                   else
                   {
                       mLogger.WriteError("QBLocation", "Error: " + msg, null);
                       MessageBox.Show(msg,"Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                       bResult = false;
                   }
               }
               else
               {
                   mLogger.WriteError("QBLocation", "The QuickBooks Company file selected is invalid.", null);
                   MessageBox.Show("Please Select a valid QuickBooks Company File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   bResult = false;
               }
           }

           
            else if (rbQBOnline.Checked)
            {
                // The flag must be set before InitializeMapping, which uses it to choose the
                // online map file.
                QBUtil.IsQuickBooksOnlineEdition = true;
                bResult = ProcessQBOECompany();
                if (!bResult)
                {
                    return bResult;
                }
                
                InitializeMapping();
                // "Online" is saved only after a successful connection, so a failed attempt leaves
                // QBType unchanged.
                Properties.Settings.Default.QBType = "Online";
                Properties.Settings.Default.Save();
            }
            else
            {
                bResult = false;
            }
           return bResult;
        }

       
        #endregion

        /// <summary>
        /// Returns false without any message when any of the three app settings is empty. Otherwise
        /// it registers the app, closes QuickBooks and then connects, showing any error the driver
        /// reports.
        /// </summary>
        private bool ProcessQBOECompany()
        {
            bool retValue;
            string appId, appDesc, appLogin;
            appId = Properties.Settings.Default.QBAppId;
            appDesc = Properties.Settings.Default.QBAppDesc;
            appLogin = Properties.Settings.Default.QBAppLogin;

            if (appId.Equals(string.Empty) || appDesc.Equals(string.Empty) || appLogin.Equals(string.Empty))
            {
                return false;
            }

            // Add App to Registry for desired UserName
            mDriver.AddAppToRegistry(appId, appLogin, appDesc);
            // Registration and closing run before the connection attempt below.
            mDriver.CloseQB();

            // Connect to Quickbooks Online Edition
            string msg = mDriver.IsQuickBooksOnlineEditionRunning(appId,appDesc);
            
            if (msg.Equals(string.Empty))
            {
                mLogger.WriteInfo("QBLocation", "Connected to QuickBooks Online Sucessfully");
                retValue = true;
            }
            else
            {
                mLogger.WriteError("QBLocation", "Error: " + msg, null);
                MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                retValue = false;
            }
            return retValue;
        }
        
        Panel IHandler.GetPanel()
        {
            return this.panel1;
        }

        /// <summary>
        /// A cancelled dialog leaves the current path unchanged.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.ValidateNames = false;
            DialogResult file = this.openFileDialog1.ShowDialog();
            if (file == DialogResult.Cancel)
                return;

            // Multiselect is set only after the first dialog has closed, so it takes effect from
            // the next opening.
            this.openFileDialog1.Multiselect = false;
            if (this.openFileDialog1.CheckFileExists)
            {
                tbQBLocation.Text = this.openFileDialog1.FileName;
            }
      
        }

        /// <summary>
        /// Loads the mapping from an XML file in the application base directory. When that file is
        /// missing, an empty TEMapping is used instead.
        /// </summary>
        private void InitializeMapping()
        {
            mLogger.WriteInfo("QBLocation", "Initializing Mappings...");

            string path = AppDomain.CurrentDomain.BaseDirectory;

            if (QBUtil.IsQuickBooksOnlineEdition)
            {
                TEData.MapFile = path + "\\te-map-OC_QBOE.xml";
                if (File.Exists(TEData.MapFile))
                {
                    TEData.Mapping = TEMapping.fromXML(TEData.MapFile);
                }
                else
                {
                    TEData.Mapping = new TEMapping();
                }
            }
            else
            {
                string qbLocation = Properties.Settings.Default.QBLocation;
                // For "C:\Data\Acme.Corp.qbw" this gives "Acme.Corp.qbw". The next line cuts at
                // the first dot, giving "Acme", so the map file is "te-map-Acme.xml".
                string compName = qbLocation.Substring(qbLocation.LastIndexOf('\\') + 1);
                compName = compName.Substring(0, compName.IndexOf('.'));

                TEData.MapFile = path + "\\te-map-" + compName + ".xml";

                if (File.Exists(TEData.MapFile))
                {
                    TEData.Mapping = TEMapping.fromXML(TEData.MapFile);
                }
                else
                {
                    TEData.Mapping = new TEMapping();
                }
            }
           
        }

        /// <summary>
        /// Both radio handlers enable the path box and the Browse button from rbQBLocal alone, so
        /// whichever radio fires, the controls match the local choice.
        /// </summary>
        private void rbQBLocal_CheckedChanged(object sender, EventArgs e)
        {
            btnBrowse.Enabled = rbQBLocal.Checked;
            tbQBLocation.Enabled = rbQBLocal.Checked;
            
        }

        private void rbQBOnline_CheckedChanged(object sender, EventArgs e)
        {
            btnBrowse.Enabled = rbQBLocal.Checked;
            tbQBLocation.Enabled = rbQBLocal.Checked;
           
        }

        private string AppID
        {
            get
            {
                return mAppID;
            }
            set
            {
                mAppID = value;
            }
        }

        /// <summary>
        /// With no saved type, the selector is shown with neither radio checked. For "Local" or
        /// "Online", the selector is hidden, a note is shown and the matching radio is checked, so
        /// Validate takes that branch on Next. Any other value matches no case and leaves the
        /// controls unchanged.
        /// </summary>
        private void SetQuickBooksOption()
        {
            String qbType = Properties.Settings.Default.QBType;
            
            if (String.IsNullOrEmpty(qbType))
            {
                ShowPanel();
                panel1.Enabled = true;
                // Clearing both radios means Validate fails until the user picks an edition.
                rbQBLocal.Checked = false;
                rbQBOnline.Checked = false;
                tbQBLocation.Text = "";
            }
            else
            {
                switch (qbType)
                {
                    case "Local":
                        mLogger.WriteInfo("QBLocation", "Found QuickBooks Edition as 'Local'.");
                        groupBox1.Visible = false;
                        lblBusyNote.Visible = true;
                        // The path box is filled from settings even though its group is hidden,
                        // because Validate reads the file path from it.
                        tbQBLocation.Text = Properties.Settings.Default.QBLocation;
                        this.lblBusyNote.Text = String.Format("Please click on Next to connect Quickbooks company file at \n\r" +
                                                              "\n\r" +
                                                              " {0}\n\r" +
                                                              "\n\r" +
                                                              " Click \"Reset All Data\" to change Quickbooks edition selection.\n\r" +
                                                              "\n\r" +
                                                              "Warning: Clicking \"Reset All Data\" will clear all Mapping information, LorriLia Login Data, \n\r" +
                                                              "and Organization data.", tbQBLocation.Text);
                        
                        rbQBLocal.Checked = true;
                        break;
                    case "Online":
                        mLogger.WriteInfo("QBLocation", "Found QuickBooks Edition as 'Online'.");
                        groupBox1.Visible = false;
                        lblBusyNote.Visible = true;
                        lblBusyNote.Text = "Please click on Next to connect Quickbooks Online. \n\r" +
                                              "Click \"Reset All Data\" to change Quickbooks edition selection.\n\r" +
                                              "\n\r" +
                                              "\n\r" +
                                              "Warning: Clicking \"Reset All Data\" will clear all Mapping information,\n\r" +
                                              "LorriLia Login Data, and Organization data. ";

                        rbQBOnline.Checked = true;

                        break;
                }

            }
          
            
            
        }

        /// <summary>
        /// Shows the edition selector again and hides the note text.
        /// </summary>
        public void ShowPanel()
        {            
            groupBox1.Visible = true;
            lblBusyNote.Visible = false;
            panel1.Enabled = true;
        }
      
    }
}
