/*
 * Supplies new test3_ascx instances from a static method; the private constructor blocks
 * instantiating this class.
 */
using System;
namespace __ASP{
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
internal class FastObjectFactory_app_web_test3_ascx_cdcab7d2  { 
	private FastObjectFactory_app_web_test3_ascx_cdcab7d2() {}
	private static System.Object Create_ASP_test3_ascx()
	{
		return new ASP.test3_ascx();
	}
}
}
