/*
 * Represents one entry in a nested menu tree and turns it, with its submenus, into XML elements.
 * Each item holds an index, a display title, a file name or URL, the collection it belongs to, and
 * an optional child collection. GetXmlNode recurses through the child collection and writes a url
 * attribute only for items with no child collection.
 */
#region -- Header --

#region USING DIRECTIVES

using System;
using System.Xml;

using LorriLia.Utils;

#endregion

#endregion


namespace LorriLia.BusinessLayer.OfficePortal.CorpMenu
{
    [Serializable()]

	public class MenuItemInfo
	{
		
		#region PRIVATE VARIABLES

		int _index;
		string  _screenName;
		string _fileName;
		string _url;
		MenuCollectionInfo _current;
		MenuCollectionInfo _child;
		
		#endregion

		#region CONSTRUCTORS

		public MenuItemInfo(int index, 
			string screenName,
			string fileName,
			string url,
			MenuCollectionInfo current)
		{
			_index = index;
			_screenName = screenName ;
			_fileName = fileName ;
			_url = url;
			_current = current;
			// A new item starts as a leaf; setting Child afterwards makes it render nested items
			// instead of a url.
			_child = null;
		}

		public MenuItemInfo()
		{
			// With this constructor Current stays null, so CurrentListIndex returns
			// Constants.NotAvailable until another instance is used.
			_index = Constants.NotAvailable;
			_screenName = String.Empty;
			_fileName = String.Empty ;
			_url = String.Empty;
			_current = null;
			_child = null;
		
		}

		#endregion
		#region PUBLIC PROPERTIES

		public int Index
		{
			get { return _index; }
		}

		public string ScreenName
		{
			get { return _screenName  ; }
			set { _screenName  = value; }
		}

		public string FileName
		{
			get { return _fileName ; }
			set { _fileName  = value; }
		}

		public string url
		{
			get { return _url; }
			set { _url = value; }
		}

		public MenuCollectionInfo Current
		{
			get { return _current; }
		}

		public MenuCollectionInfo Child
		{
			get { return _child; }
			set { _child  = value ; }
		}
		
		public int CurrentListIndex
		{
			get 
			{
				// Falls back to Constants.NotAvailable when no collection is attached.
				if(_current != null)
					return _current.ListIndex;
				return Constants.NotAvailable;
			}
		}
		
		public int ChildListIndex
		{
			get 
			{
				if(_child != null)
					return _child.ListIndex;
				return Constants.NotAvailable;
			}
		}
		
		#endregion

		#region XML FUNCTIONS

		/*
		Format
		<menuitem title=
			<menuitem />
		</menuItem>
		*/

		public XmlNode GetXmlNode(XmlDocument xmlDoc)
		{
			XmlNode node = null;
			XmlAttribute attribute = null;
			node = xmlDoc.CreateNode(XmlNodeType.Element,"menuitem" , string.Empty);
							
			attribute = xmlDoc.CreateAttribute("id");
			attribute.Value = _index.ToString();
			node.Attributes.Append(attribute);

			attribute = xmlDoc.CreateAttribute("title");
			attribute.Value = _screenName.ToString() ;
			node.Attributes.Append(attribute);

			if(_child == null)
			{
				attribute = xmlDoc.CreateAttribute("url");
				// The file name wins unless it is exactly empty: FileName "a.aspx" with url "b"
				// gives "a.aspx", while FileName "" gives "b".
				attribute.Value = _fileName != string.Empty ? _fileName : _url;
				node.Attributes.Append(attribute);
			}
			else
			{
				// Every entry in Child.Menus must be a MenuItemInfo or the cast throws; each
				// becomes a nested menuitem element.
				for(int iCounter = 0; iCounter < Child.Menus.Count; iCounter ++)
				{
					MenuItemInfo item = (MenuItemInfo) Child.Menus[iCounter];
					node.AppendChild(item.GetXmlNode(xmlDoc));
				}
			}

			return node ;

		}
		
		#endregion

	}
}
