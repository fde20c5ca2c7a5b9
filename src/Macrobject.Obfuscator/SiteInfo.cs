/*
 * Holds a site's title, description and home page as public fields.
 */
#region Using Directives


#endregion

namespace Macrobject.Obfuscator
{
	public class SiteInfo
	{
		public string Title;
		public string Description;
		public string HomePage;
	}
}
