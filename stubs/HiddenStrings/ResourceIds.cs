// Stand-in for the program's hidden string table (ResourceGroup.ResourceIds). The shipped build read
// these strings from a table that is not in this source; they are not decoded here, so every id
// gives an empty string.
namespace ResourceGroup
{
	internal static class ResourceIds
	{
		internal static string GetString(int id)
		{
			return "";
		}

		internal static string x18ZyIKtY(int id)
		{
			return "";
		}
	}
}
