/*
 * Reads a framework XML configuration file once and turns it into toolbar, menubar and right-menu
 * button lists, plus display flags and a footer that the UI reads back through getters. The
 * constructor loads the document and creates a single XPathNavigator that every Read/Set method
 * shares. ReadToolbar must run before ReadMenubar: it creates both item lists, and menubar
 * children carrying xpathRef are copied from the toolbar items. After loading,
 * SetRedundantToolbarItems can mark toolbar items as redundant, and GetToolbarForApplication then
 * skips those items.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


/* 

	*** Configurable Framework (fwConfig.xml) explanation ***

	Constants represent the 'enum' (i.e. int value) for an MenuItem (or id) of framework.

	"mId" Constants Id to use
	"name" Name of the MenuItem (other than those in the Constants file you can put any text)
	"toolTip" Name of the tooltip (same as above statement)
	"url" Url to redirect while the MenuItem is clicked
	"target" '_blank' newWindow; '_top' mainWindow
	"appId" the applicationid. If not specified default value is -1


*/

namespace LorriLia.DBLayer.Framework
{
	public class FrameworkDB : LorriLiaDB
	{
		/// <summary>
		/// Shared cursor over the whole document. Each reader calls MoveToRoot first because the
		/// paths all start at "AppMenus/...", and an earlier reader may have left the cursor
		/// somewhere else.
		/// </summary>
		protected XPathNavigator xpNavigator;

		/// <summary>
		/// Created in ReadToolbar and filled in ReadMenubar. If ReadMenubar ran first, the Add call
		/// would hit a null list.
		/// </summary>
		protected List<MenuItem> mis;
		protected List<ToolbarItem> tis;
		protected List<RightMenuButtonItem> rMbItems;
        public bool IsToolbarHidden;
        public bool IsMenubarHidden;
        public bool IsLeftMenuFloatInfo;
		public bool IsRightMenuFloatInfo;
		/// <summary>
		/// These defaults stay true unless a matching LeftInfoItems/InfoItem element sets them.
		/// </summary>
		public bool IsShowQuickLinks = true;
		public bool IsShowSupportLinks = true;
		public string OrganizationAlias = "Organization";
		public string PageFooter = string.Empty;

		protected OCResources ocr;

		/**********************************************************/
		/*				Contructor/Read Functions                 */	

		public FrameworkDB (string fileName) : base (false)
		{
			// Resolves relative image and application paths for every item read below.
			ocr = new OCResources();

			XmlDocument xdoc = new XmlDocument();
			// Load throws on a missing file or malformed XML, so no instance is created in that
			// case.
			xdoc.Load(fileName); 

			xpNavigator = xdoc.CreateNavigator();

			ReadToolbar();

			ReadMenubar();

			ReadRightMenuButtonItems();
			ReadLeftMenuFloatInfo();

            ReadRightMenuFloatInfo();

			// If several Toolbar elements exist, the last one decides the flag.
			SetToolbarHidden();

			ReadLeftInfoItems();
			SetPageFooter();
        }  // Constructor

		protected void ReadLeftInfoItems()
		{
			xpNavigator.MoveToRoot();

			foreach (XPathNavigator node in xpNavigator.Select("AppMenus/LeftInfoItems/InfoItem"))
			{
				if (node == null) continue;

				if (node.GetAttribute("type", string.Empty) == "QuickLinks")
				{
					// The comparison is case-sensitive, so "true" reads as false. A missing
					// OrganizationAlias attribute replaces the default with an empty string.
					IsShowQuickLinks = node.GetAttribute("Show", string.Empty) == "True";
					OrganizationAlias = node.GetAttribute("OrganizationAlias", string.Empty);
				}
				else if (node.GetAttribute("type", string.Empty) == "SupportLinks")
				{
					IsShowSupportLinks = node.GetAttribute("Show", string.Empty) == "True";
				}
			}
		}

		protected void SetPageFooter()
		{
			xpNavigator.MoveToRoot();
			foreach (XPathNavigator node in xpNavigator.Select("AppMenus/PageFooter"))
			{
				if (node == null) continue;

				// With several PageFooter elements, the last one's text is kept.
				PageFooter = node.Value;
			}
		}

		protected void SetToolbarHidden()
		{
			xpNavigator.MoveToRoot();
			foreach (XPathNavigator node in xpNavigator.Select("AppMenus/Toolbar"))
			{
				if (node == null) continue;

				IsToolbarHidden = node.GetAttribute("hidden", string.Empty) == "True";

			}
		} // SetToolbarHidden

		protected void ReadLeftMenuFloatInfo()
		{
			xpNavigator.MoveToRoot();
			foreach (XPathNavigator node in xpNavigator.Select("AppMenus/Menubar/LeftMenuFloatInfo/MenuFloatItem"))
			{
				string type = node.GetAttribute("type", string.Empty);
				switch (type)
				{
					case "LorriLiaVersion":
						 // Only the "LorriLiaVersion" type is looked at; other float item types
						 // are ignored.
						 IsLeftMenuFloatInfo = (node.GetAttribute("Show", string.Empty) == "True");
						break;
				}
			}
		} // ReadLeftMenuFloatInfo

		protected void ReadRightMenuFloatInfo()
		{
			xpNavigator.MoveToRoot();
			foreach (XPathNavigator node in xpNavigator.Select("AppMenus/Menubar/RightMenuFloatInfo/MenuFloatItem"))
			{
				string type = node.GetAttribute("type", string.Empty);
				// The flag is overwritten on every item, so it ends true only when the last item's
				// type is "UserName". It stays false when there are no items.
				IsRightMenuFloatInfo = type == "UserName";
			}
		} // ReadRightMenuFloatInfo

		protected void ReadRightMenuButtonItems()
		{
			xpNavigator.MoveToRoot();
			this.rMbItems = new List<RightMenuButtonItem>();
			foreach (XPathNavigator node in xpNavigator.Select("AppMenus/Menubar/RightMenuButton/RightMenuButtonItem"))
			{
				string type = node.GetAttribute("type", string.Empty);
				this.rMbItems.Add(new RightMenuButtonItem(type));
			}
		} // ReadRightMenuButtonItems

		protected void ReadMenubar()
		{
			xpNavigator.MoveToRoot();

            // The flag starts true and is cleared by the first LeftMenu item, so the menubar is
            // hidden exactly when that list is empty.
            IsMenubarHidden = true;

			foreach (XPathNavigator node in xpNavigator.Select("AppMenus/Menubar/LeftMenu/MenubarItem"))
			{
                IsMenubarHidden = false;

				// Convert.ToInt32 throws FormatException on an empty string, so mId is required
				// here. appId falls back to -1 instead.
				int mId = System.Convert.ToInt32(node.GetAttribute("mId", string.Empty));
				string name = node.GetAttribute("name", string.Empty);
				int appId = System.Convert.ToInt32(GetNodeAttribute(node, "appId", "-1"));
				string url = GetUrl(node.GetAttribute("url", string.Empty) ,appId);
				string toolTip = node.GetAttribute("toolTip", string.Empty);
				string target = node.GetAttribute("target", string.Empty);
				string imgUrl = node.GetAttribute("imageUrl", string.Empty);
				// An image path is resolved only when one is given, so an absent image stays
				// empty.
				imgUrl = imgUrl == string.Empty ? imgUrl :  ocr.ImagePath(imgUrl);

				MenuItem mi = new MenuItem(mId,appId,name,url,target,toolTip,imgUrl, null);
				SetNameAndToolTip(mi);
				
				// Process Children
				if (node.HasChildren)
				{
					mi.Children = new List<MenuItem>();
					foreach (XPathNavigator childNav in node.SelectChildren("MenubarItem",String.Empty))
					{
						// Every child carrying a non-empty xpathRef appends the full
						// toolbar-derived item set to mi; the xpathRef value itself is not
						// otherwise used.
						string xpathRef = GetNodeAttribute(childNav, "xpathRef", string.Empty);
						if (!xpathRef.Equals(string.Empty)) {
							GetToolbarMenuItems(mi);
						} else {
							// isTopLevel is true so only this one node is processed; the enclosing
							// foreach already walks the siblings.
							GetChildMenuItems(childNav, mi,true);
						}
					}
				} 

				this.mis.Add(mi);
			}
		} // ReadMenubar

		protected void ReadToolbar()
		{
			xpNavigator.MoveToRoot();

			this.mis = new List<MenuItem>();
			this.tis = new List<ToolbarItem>();

			foreach (XPathNavigator node in xpNavigator.Select("AppMenus/Toolbar/ToolbarItem"))
			{
				List<LeftbarItem> lis = new List<LeftbarItem>();
				foreach (XPathNavigator lnav in node.Select("Leftbar/LeftbarItem"))
				{
					// appId is required on leftbar items. Unlike the menubar, the image always
					// goes through ImagePath, even when it is empty.
					int lAppId = System.Convert.ToInt32(lnav.GetAttribute("appId", string.Empty));
					LeftbarItem li = new LeftbarItem(lAppId, lnav.GetAttribute("name", string.Empty), "leftbaritem",
						GetUrl(lnav.GetAttribute("url", string.Empty),lAppId),
						ocr.ImagePath(lnav.GetAttribute("imageUrl", string.Empty)),
						lnav.GetAttribute("toolTip", string.Empty),
						lnav.GetAttribute("fontIconCss", string.Empty));
					SetNameAndToolTip(li);
					lis.Add(li);
				} // foreach
					
				int appId = System.Convert.ToInt32(node.GetAttribute("appId", string.Empty));
				ToolbarItem ti = new ToolbarItem(System.Convert.ToInt32(node.GetAttribute("tbId", string.Empty)),
					appId,
					node.GetAttribute("name", string.Empty),
					node.GetAttribute("skinID", string.Empty),
					node.GetAttribute("alternateSkinID", string.Empty),
					GetUrl(node.GetAttribute("url", string.Empty),appId),
					node.GetAttribute("toolTip", string.Empty),
					lis,
					node.GetAttribute("imageUrl", string.Empty),
					node.GetAttribute("fontIconCss", string.Empty));

				SetNameAndToolTip(ti);
				this.tis.Add(ti);
			}

		} // ReadToolbar

		protected void GetToolbarMenuItems(MenuItem parentMenuItem)
		{
			string img = string.Empty;

			MenuItem mi = null;

			foreach (ToolbarItem ti in this.tis)
			{
				// Toolbar items with Id 8 or -2 are left out of the copied menu.
				if (ti.Id == 8)
					continue;

				if (ti.Id==-2) continue;


				// img is empty and sits in the target position, so the copied items get no target
				// and no image.
				mi = new MenuItem(ti.Id, ti.AppId,ti.Name, ti.Url, img, ti.ToolTip, string.Empty, null);
				parentMenuItem.Children.Add(mi);

				foreach (LeftbarItem li in ti.Lis)
				{ // Leftbar
					// The leftbar item's Id is used as both the menu id and the application id.
					MenuItem tmi = new MenuItem(li.Id, li.Id, li.Name, li.Url, img, li.ToolTip, li.ImageUrl, null);
					mi.Children.Add(tmi);
				}
			}
		} // GetToolbarMenuItems

		/// <summary>
		/// Builds menu items recursively while moving the passed navigator. For example, a
		/// top-level call on A with element children B and C adds A, then moves to B. The nested
		/// call adds B, steps with MoveToNext to C and adds it. MoveToParent then returns to A, and
		/// the top-level call stops.
		/// </summary>
		protected void GetChildMenuItems(XPathNavigator nav, MenuItem parentMenuItem, bool isTopLevel)
		{
			bool cont = true;
			MenuItem childMenuItem = null;
			while(cont)
			{
				int mId = System.Convert.ToInt32(nav.GetAttribute("mId", string.Empty));
				string name = nav.GetAttribute("name", string.Empty);
				int appId = System.Convert.ToInt32(GetNodeAttribute(nav, "appId", "-1"));
				string url = GetUrl(nav.GetAttribute("url", string.Empty), appId);
				string toolTip = nav.GetAttribute("toolTip", string.Empty);
				string target = nav.GetAttribute("target", string.Empty);
				string imgUrl = nav.GetAttribute("imageUrl", string.Empty);
				imgUrl = imgUrl == string.Empty ? imgUrl :  ocr.ImagePath(imgUrl);
				
				childMenuItem = new MenuItem(mId,appId,name,url,target,toolTip,imgUrl, null);

				SetNameAndToolTip(childMenuItem); // set ctr name if "" or "_"

				parentMenuItem.Children.Add(childMenuItem);

				if (nav.HasChildren) // if this child has children then process them
				{
					childMenuItem.Children = new List<MenuItem>();
					// Descends to the first element child whatever its name. The nested call then
					// walks that child's siblings.
					if(nav.MoveToChild(XPathNodeType.Element)) 
					{
						GetChildMenuItems(nav,childMenuItem,false);
						nav.MoveToParent();
					}

				}
				if (!isTopLevel)
					cont = nav.MoveToNext(); // get more menuItems
				else
					cont = false;
			}
		} // GetChildMenuItems

		protected string GetUrl(string url, int appId)
		{
			// An empty url falls back to Constants.GetUrl(appId). Urls starting with "http" or
			// "javascript:" are kept unchanged. Anything else, such as "page.aspx", is resolved
			// through ocr.AppPath.
			return url == string.Empty ? LorriLia.BusinessLayer.Framework.Constants.GetUrl(appId) : (url.StartsWith("http")||url.StartsWith("javascript:"))?url:ocr.AppPath(url);
		} // GetUrl
		/**********************************************************/


		/**********************************************************/
		/*				getters for menu/toolbar                  */	

		public List<MenuItem> GetMenubar()
		{
			// Returns the internal list itself, so changes a caller makes are seen by this
			// instance.
			return this.mis;
		}

		public List<ToolbarItem> GetToolbar()
		{
			return this.tis;
		}

		public List<ToolbarItem> GetNonRedundantToolbar()
		{
			// A new list holding every toolbar item, so callers can reorder or remove entries
			// without touching tis. The ToolbarItem objects themselves are shared.
			List<ToolbarItem> lit = new List<ToolbarItem>();  // ToolbarItem list
			foreach (ToolbarItem ti in this.tis)
			{
				lit.Add(ti);
			}
			return lit;
		}

		public void SetRedundantToolbarItems(Byte[] filteredApplications)
		{
			foreach (ToolbarItem ti in this.tis)
			{
				// The flag stays true when none of this toolbar's leftbar items appears in
				// filteredApplications.
				bool isRedundant = true;	// default
				
				foreach (LeftbarItem li in ti.Lis)
				{
					foreach (System.Int32 appId in filteredApplications)
					{
						if (appId == li.Id)
						{				
							// The &= means a single filtered application that appears in no other
							// toolbar makes this toolbar non-redundant. For example, apps {3,5}:
							// if 3 is also elsewhere but 5 is only here, the result is true & true
							// & false = false.
							isRedundant &= IsApplicationInAnotherToolbar(ti, li.Id);
						}
					}
				}

				ti.IsRedundant = isRedundant;
			}
		}

		// determines whether the specified application is defined in a toolbar other than passedToolBarItem
		private bool IsApplicationInAnotherToolbar(ToolbarItem passedToolBarItem, int applicationId)
		{
			foreach (ToolbarItem ti in this.tis)
			{
				// skip same object
				if (passedToolBarItem == ti)
					continue;

				foreach (LeftbarItem li in ti.Lis)
				{
					if (li.Id == applicationId) return true;
				}
			}

			return false;
		}
	
		public List<RightMenuButtonItem> GetRightMenuButton()
		{
			return this.rMbItems;
		}

		public List<LeftbarItem> GetLeftbar(Constants.ToolbarType tt)
		{
			foreach (ToolbarItem ti in this.tis)
			{
				// Returns the toolbar's own leftbar list for the first id match, or null when no
				// toolbar has that id, so callers must handle null.
				if (ti.Id == (int)tt)
					return ti.Lis;
			}
			return null;
		}

		protected void SetNameAndToolTip(MenuItem mi)
		{
			string tmp = Constants.GetName((Constants.MenubarType)mi.Id);

			// A non-empty constant name replaces both the name and the tooltip. Otherwise both
			// configured values are kept unchanged.
			mi.Name = tmp == string.Empty ? mi.Name : tmp;

			mi.ToolTip = tmp == string.Empty ? (mi.ToolTip == string.Empty ? tmp : mi.ToolTip ) : tmp;
		}

		protected void SetNameAndToolTip(ToolbarItem ti)
		{
			// The configured name wins, with the constant name as a fallback. For the tooltip, a
			// constant tooltip wins; if there is none, the configured tooltip is used, or else the
			// name.
			string name = ti.Name != string.Empty ? ti.Name : Constants.GetName((Constants.ToolbarType)ti.Id);

			ti.Name = name == string.Empty ? ti.Name : name;

			string tmp = Constants.GetToolTip((Constants.ToolbarType)ti.Id);
			ti.ToolTip = tmp == string.Empty ? (ti.ToolTip == string.Empty ? name : ti.ToolTip ) : tmp;
		}

		protected void SetNameAndToolTip(LeftbarItem li)
		{
			// The configured name wins over the constant name. For the tooltip, a non-empty
			// configured or constant tooltip leads to the configured tooltip, or to the name when
			// the configured one is empty. If neither tooltip exists, the result is empty.
			string name = li.Name != string.Empty ? li.Name : Constants.GetName((Constants.ApplicationType)li.Id);

			li.Name = name == string.Empty ? string.Empty : name;

			string tmp = li.ToolTip != string.Empty ? li.ToolTip : Constants.GetToolTip((Constants.ApplicationType)li.Id);
			li.ToolTip = tmp != string.Empty ? (li.ToolTip == string.Empty ? name : li.ToolTip) : string.Empty;
		}


		protected string GetNodeAttribute(XPathNavigator nav, string id, string _default)
		{
			// A missing or empty attribute both yield _default, because GetAttribute returns an
			// empty string for absent attributes.
			return nav.GetAttribute(id,string.Empty) == string.Empty ? _default : nav.GetAttribute(id,string.Empty);
		}

		public ToolbarItem GetToolbarForApplication(int appId)
		{
			foreach (ToolbarItem ti in this.tis)
			{
				// Redundant toolbars are skipped. A leftbar match is checked before the toolbar's
				// own AppId, and the first match in file order is returned.
				if (ti.IsRedundant)
					continue;

				if (ti.IsApplicationInLeftbar(appId))
					return ti;

				if (ti.AppId == appId)
					return ti;
			}
	
			return null;
		}

	}
}
