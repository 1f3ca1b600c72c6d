// Stand-in for the library's hidden string table (ad.ResourceStrings). The shipped build read these
// strings from a table that is not in this source; they are not decoded here, so every id gives an
// empty string.
namespace ad
{
	internal static class ResourceStrings
	{
		internal static string vr(int id)
		{
			return "";
		}
	}
}
