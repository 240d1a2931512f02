/*
 * Three numbered operator flags for rules: AND 0, OR 1, NONE 2.
 */
namespace  LorriLia.BusinessLayer.Rules{

	public enum OperatorFlag 
	{ 
		AND=0, 
		OR=1, 
		NONE=2
	}
}
