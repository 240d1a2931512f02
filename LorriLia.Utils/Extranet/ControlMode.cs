/*
 * Defines two modes for callers to switch on: Add as 0 and Edit as 1.
 */
namespace LorriLia.Utils.Extranet
{
	public enum ControlMode
	{
		Add = 0,
		Edit = 1
	}

}
