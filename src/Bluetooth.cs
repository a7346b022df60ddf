namespace Lorvafen.Utilities
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Static-only wrapper over the bthutil.dll mode calls.
	/// </summary>
	public sealed class Bluetooth
	{
		/// <summary>
		/// Prevents a default instance of the <see cref="Bluetooth" /> class from being created.
		/// </summary>
		private Bluetooth()
		{
		}

		/// <summary>
		/// Gets or sets the radio mode. 
		/// </summary>
		/// <value>
		/// The radio mode.
		/// </value>
		/// <exception cref="System.InvalidOperationException">
		/// Could not get the Bluetooth Radio Mode.
		/// or
		/// Could not set the Bluetooth Radio Mode.
		/// </exception>
		public static RadioMode RadioMode
		{
			get
			{
				// Assigned first because C# requires it before passing by ref.
				int mode = 0;
				int code = Bluetooth.NativeMethods.BthGetMode(ref mode);

				// Any nonzero return is a failure, and its code goes into the message.
				if (code != 0)
				{
					throw new InvalidOperationException("Could not get the Bluetooth Radio Mode. Error number: " + code);
				}

				// Cast without a range check, so values outside RadioMode pass through unnamed.
				return (RadioMode)mode;
			}
			set
			{
				// Sent as the enum's integer, so RadioMode numbers must match the native ones.
				int code = Bluetooth.NativeMethods.BthSetMode((int)value);
				if (code != 0)
				{
					throw new InvalidOperationException("Could not set the Bluetooth Radio Mode. Error number: " + code);
				}
			}
		}

		/// <summary>
		/// Native Methods
		/// </summary>
		private class NativeMethods
		{
			/// <summary>
			/// Gets the mode.
			/// </summary>
			/// <param name="pdwMode">The pdw mode.</param>
			[DllImport("bthutil.dll", EntryPoint = "BthGetMode")]
			internal static extern int BthGetMode(ref int pdwMode);

			/// <summary>
			/// Sets the mode.
			/// </summary>
			/// <param name="dwMode">The dw mode.</param>
			[DllImport("bthutil.dll", EntryPoint = "BthSetMode")]
			internal static extern int BthSetMode(int dwMode);

			/// <summary>
			/// Prevents a default instance of the <see cref="NativeMethods" /> class from being created.
			/// </summary>
			private NativeMethods()
			{
			}
		}
	}
}
