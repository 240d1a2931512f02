/*
 * Keeps an ordered list of ApplicationLinks created through Add, each given a reference back to
 * this collection, along with a group id that starts at 0; callers can walk the items with
 * foreach.
 */
using System.Collections ;
namespace LorriLia.BusinessLayer.Extranet.User
{
	public class ApplicationLinksCollection
	{

		private ArrayList _arItems = new ArrayList();
		private int _groupId = 0;

		public ApplicationLinksCollection()
		{
			
		}

		public ApplicationLinks Add(string applicationName, string featureName)
		{
			// Calls the three-argument overload with an empty icon.
			return Add(applicationName, featureName, string.Empty);
		}

		public ApplicationLinks Add(string applicationName,string featureName,string featureIcon)
		{
			ApplicationLinks a = new ApplicationLinks(applicationName,featureName,featureIcon,this);
			_arItems.Add(a);
			return a;
		}

		/// <summary>
		/// Returns the internal list itself, so anything added or removed through it changes this
		/// collection.
		/// </summary>
		public ArrayList ApplicationLinks
		{
			get
			{
				return _arItems;
			}
		}

		public int GroupID
		{
			get
			{
				return _groupId;
			}
			set
			{
				_groupId = value;
			}
		}

		/// <summary>
		/// A public GetEnumerator is enough for foreach to walk the items in the order they were
		/// added.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return _arItems.GetEnumerator();
		}

	}
}
