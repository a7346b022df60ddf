/*
 * Bluetooth radio states, cast directly to and from the native mode integer.
 */
namespace Lorvafen.Utilities
{
	public enum RadioMode
	{
		PowerOff = 0,
		PowerOn = 1,
		Discoverable = 2
	}
}
