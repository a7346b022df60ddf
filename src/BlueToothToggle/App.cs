/*
 * Toggles the Bluetooth radio: off becomes discoverable, and any other mode becomes off.
 */
namespace BlueToothToggle
{
	using Lorvafen.Utilities;

	public class App
	{
		static void Main()
		{
			if (Bluetooth.RadioMode == RadioMode.PowerOff)
			{
				Bluetooth.RadioMode = RadioMode.Discoverable;
			}
			else
			{
				Bluetooth.RadioMode = RadioMode.PowerOff;
			}
		}
	}
}
