namespace BlueToothToggle.Tests
{
	using System;
	using System.IO;
	using Lorvafen.Utilities;
	using Xunit;

	/// <summary>
	/// Tests of the program and of <see cref="Bluetooth.RadioMode" />, through the stand-in's mode file.
	/// </summary>
	public class BluetoothTests
	{
		/// <summary>
		/// Each run turns the radio from off to discoverable, and from on or discoverable to off.
		/// </summary>
		[Fact]
		public void MainTogglesTheRadio()
		{
			// With no mode file the radio reads as off, so the first run must make it
			// discoverable.
			File.Delete("bthutil.mode");
			Assert.Equal(RadioMode.Discoverable, Toggle());
			Assert.Equal(RadioMode.PowerOff, Toggle());
			Bluetooth.RadioMode = RadioMode.PowerOn;
			Assert.Equal(RadioMode.PowerOff, Toggle());
		}

		/// <summary>
		/// The radio's errors are thrown with their number.
		/// </summary>
		[Fact]
		public void RadioModeThrowsWhenTheRadioFails()
		{
			// An empty mode file makes both reading and setting the mode fail with error 22.
			File.WriteAllText("bthutil.mode", "");
			Assert.Equal("Could not get the Bluetooth Radio Mode. Error number: 22", Assert.Throws<InvalidOperationException>(() => Bluetooth.RadioMode).Message);
			Assert.Equal("Could not set the Bluetooth Radio Mode. Error number: 22", Assert.Throws<InvalidOperationException>(() => Bluetooth.RadioMode = (RadioMode)7).Message);
		}

		private static RadioMode Toggle()
		{
			// Passing no arguments works only while the entry point takes no parameters.
			typeof(App).Assembly.EntryPoint.Invoke(null, null);
			return Bluetooth.RadioMode;
		}
	}
}
