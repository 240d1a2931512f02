/*
 * Supplies a static method that returns a new instance of the test1 control.
 */
namespace __ASP {

	internal class FastObjectFactory_app_web_test1_ascx_cdcab7d2 {

		private FastObjectFactory_app_web_test1_ascx_cdcab7d2() {
		}

		private static object Create_ASP_test1_ascx() {
			return new ASP.test1_ascx();
		}
	}
}
