using System.Windows.Forms;
using Xunit;

namespace SecretEncoder.Tests
{
	/// <summary>
	/// Drives the real SecretEncoderForm through its fields and menu.
	/// </summary>
	public class SecretEncoderFormTests
	{
		//	Fill Key and In, tap Encode and read Out
		//
		private static string encodeThroughMenu(string input, string key)
		{
			using (SecretEncoderForm form = new SecretEncoderForm())
			{
				form.Controls["inTextBox"].Text		=	input;
				form.Controls["keyTextBox"].Text	=	key;
				form.Menu.MenuItems[0].PerformClick();
				return form.Controls["outputTextBox"].Text;
			}
		}

		[Fact]
		public void EncodeXorsInWithTheRepeatingKey()
		{
			Assert.Equal("\u0083 5'*", encodeThroughMenu("Hello", "key"));
		}

		[Fact]
		public void EncodeWithAnEmptyKeyLeavesInAsItIs()
		{
			Assert.Equal("Hello", encodeThroughMenu("Hello", ""));
		}

		[Fact]
		public void ExitEndsTheRunningForm()
		{
			SecretEncoderForm	form		=	new SecretEncoderForm();
			Timer				fallback	=	new Timer();
			bool				timedOut	=	false;

			//	Close the form ourselves if Exit has not ended the run in time
			//
			fallback.Interval	=	10000;
			fallback.Tick		+=	delegate { timedOut = true; fallback.Stop(); form.Close(); };
			form.Shown			+=	delegate { fallback.Start(); form.Menu.MenuItems[1].PerformClick(); };

			Application.Run(form);
			fallback.Dispose();
			Assert.False(timedOut, "Exit did not end the program");
		}
	}
}
