/*
 * Action names shared by several services.
 */
namespace FENLENOR
{
	public static class Constants
	{
		public const string NS_ACTION_GETINFO = "GetInfo";
	}
}
