namespace GarmeDor.FastWhoIs
{
	/// <summary>
	/// Summary description for AppDescription.
	/// </summary>
	public class AppDescription
	{
		public AppDescription()
		{
		}
		/// <summary>
		/// Static and writable by any caller; starts as an empty string.
		/// </summary>
		public static string DESCRIPTION_GENERAL="";
	}
}
