/*
 * Only wraps the EvrakTipi enum, which holds the single value PerakendeSatisFaturasi = 6.
 */
namespace Agency
{
	public struct MikroDbEntry
	{
		public enum EvrakTipi { PerakendeSatisFaturasi = 6 }
	}
}
