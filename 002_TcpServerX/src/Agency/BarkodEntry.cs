/*
 * Only wraps the BarkodTipi enum, whose two members have fixed values 4 and 8.
 */
namespace Agency
{
	public struct BarkodEntry
	{
		public enum BarkodTipi { Diger = 4, Palm = 8 }
	}
}
