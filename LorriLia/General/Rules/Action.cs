/*
 * Holds one rule action: its name, a location string, a description and an assembly name. All four
 * are set in the constructor and can only be read afterwards.
 */
namespace LorriLia.General.Rules
{
	using System;

	[Serializable]
	public class Action
	{
		#region Action Config

		private string _action;
		private string _location;
		private string _description;
		private string _assemblyName;

		public Action(string action, string loc, string desc, string assemblyName)
		{
				_action = action;
				_location = loc;
				_description = desc;
				_assemblyName = assemblyName;
		}

		#endregion

		#region Properties

		public string ActionName
		{
			get { return _action; }
		}

		/// <summary>
		/// Returns the location passed to the constructor as loc.
		/// </summary>
		public string GetControl()
		{
			return _location;
		}

		public string Description
		{
			get { return _description; }
		}

		public string AssemblyName
		{
			get { return _assemblyName; }
		}

		#endregion
		}
}
