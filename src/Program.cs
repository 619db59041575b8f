/*
 * Starts the application with a new SecretEncoderForm as the main window and runs until it closes.
 */
using System;
using System.Windows.Forms;

namespace SecretEncoder
{
	/// <summary>
	/// Summary description for Program.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[MTAThread]
		static void Main()
		{
			Application.Run(new SecretEncoderForm());
		}
	}
}
