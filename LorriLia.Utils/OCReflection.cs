using System;
using System.Reflection;

namespace LorriLia.Utils
{
	/// <summary>
	/// OCReflection standalone class
	/// </summary>
	public class OCReflection
	{
		/// <summary>
		/// This method is used to call methods dynamically using .NET reflection, so client side code
		/// doesn't need to know what Assembly you are calling into.  Set up this way (via .NET Configuration
		/// or other storage) it allows you to create a very flexible application that doesn't require
		/// compile time embedding of assembly references.
		/// </summary>
		/// <param name="bindingFlags">Any of the binding flags</param>
		/// <param name="objectParameters">Parameter list as object array</param>
		/// <param name="fullyQualifiedClass">Fully qualified class name including namespace to be instantiated</param>
		/// <param name="assemblyName">Name of the assembly that is being loaded</param>
		/// <param name="methodName">The name of the method to call</param>
		/// <returns>Returns result of dynamic method call</returns>
		public static object CallMethod(BindingFlags bindingFlags, object[] objectParameters, string fullyQualifiedClass, string assemblyName, string methodName)
		{
			// Builds an assembly-qualified name, e.g. "Ns.Cls,MyAsm", so Type.GetType can load
			// from that assembly.
			string type = String.Format("{0},{1}", fullyQualifiedClass, assemblyName);
			try
			{
				// Type.GetType returns null for an unknown name; the resulting failure is caught
				// below and wrapped.
				Type loType = Type.GetType(type);

				// Requires a public parameterless constructor, even when the member invoked is
				// static.
				object loInstance = Activator.CreateInstance(loType);

				return loType.InvokeMember(methodName, bindingFlags, null, loInstance, objectParameters);
			}
			catch (Exception ex)
			{
				// Every failure, including exceptions thrown by the invoked method, is wrapped
				// with the type name prepended.
				throw new OCException(type +	 " - Error executing the method using reflection call. " + ex.Message, ex);
			}
		}
	}
}
