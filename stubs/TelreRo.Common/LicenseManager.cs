// Stand-in for the LicenseManager class of the maker's TelreRo.Common library, which no package registry
// serves. It has no licence to check, so it always reports the Home Edition.
namespace TelreRo.Common
{
	public static class LicenseManager
	{
		/// <summary>
		/// Always 6, the Home Edition: there is no licence behind this stand-in and nothing sets it
		/// otherwise.
		/// </summary>
		public static int ProductId
		{
			get { return 6; }
		}
	}
}
