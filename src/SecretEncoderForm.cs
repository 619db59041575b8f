/*
 * Shows a small form with key, input and read-only output boxes and a menu. The Encode item xors
 * the input text with the repeating key and writes the result to the output box, and the Exit item
 * ends the application. Both boxes are read fresh on each click, and encoding the output again
 * with the same key gives back the input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SecretEncoder
{
	/// <summary>
	/// Summary description for SecretEncoderForm.
	/// </summary>
	public class SecretEncoderForm : Form
	{
		private MainMenu	mainMenu1;
		private Label		keyLabel;
		private Label		inLabel;
		private	Label		outLabel;
		private TextBox		keyTextBox;
		private TextBox		inTextBox;
		private MenuItem	encodeMenuItem;
		private MenuItem	exitMenuItem;
		private TextBox		outputTextBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SecretEncoderForm()
		{
			//	Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		//	Subroutine to xor-encode
		//
		private string encode(string input, string key)
		{
			char[]	k					=	key.ToCharArray();
			int		keyIndex			=	0;
			StringBuilder result		=	new StringBuilder();
			char	inputChar;
			int		inputInt;
			int		keyInt;

			//	Without a key there is nothing to combine with
			//
			if	(k.Length == 0)
			{
				// With an empty key the input is returned unchanged.
				return input;
			}

			for	(int i=0;i<input.Length;i++)
			{
				//	Get the translated characters
				//
				inputChar				=	input[i];
				// Each character is shifted down by 32 before the xor and back up after it. For
				// example, input 'A' (65) with key 'B' (66) gives 33 xor 34 = 3, so the result is
				// 35, '#', and '#' with 'B' again gives back 'A'.
				inputInt				=	inputChar - 32;
				keyInt					=	k[keyIndex] - 32;

				//	XOR and store
				//
				result.Append((Char)((inputInt ^ keyInt) + 32));

				//	Increment and check the key index
				//
				keyIndex++;
				// The key repeats cyclically, so a three-character key is used at indexes 0, 1, 2,
				// 0, 1 and so on.
				if	(keyIndex == key.Length)
				{
					//	Reset the Key
					//
					keyIndex=0;
				}
			}

			//	Return the result
			//
			return result.ToString();
		}

		//	Subroutine to actually perform the encode
		//
		private void doEncode()
		{
			//	Go get the data from the form fields and
			//	Invoke our encoding routine
			//
			outputTextBox.Text	=	encode(inTextBox.Text,keyTextBox.Text);
		}

		//	Event handler to perform an action when the
		//	Encode menu item is tapped
		//
		private	void	encodeMenuItem_Click(	object		sender,
												System.EventArgs e)
		{
			//	Do the Encode
			//
			doEncode();
		}

		//	Event handler to perform an action when the
		//	exit menu item is clicked
		//
		private void	exitMenuItem_Click(		object		sender,
												System.EventArgs e)
		{
			//	Exit the application
			//
			Application.Exit();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container only on explicit disposal, then lets the base form
			// release its own resources.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.keyLabel = new System.Windows.Forms.Label();
			this.inLabel = new System.Windows.Forms.Label();
			this.outLabel = new System.Windows.Forms.Label();
			this.keyTextBox = new System.Windows.Forms.TextBox();
			this.inTextBox = new System.Windows.Forms.TextBox();
			this.encodeMenuItem = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.outputTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.encodeMenuItem);
			this.mainMenu1.MenuItems.Add(this.exitMenuItem);
			// 
			// keyLabel
			// 
			this.keyLabel.Location = new System.Drawing.Point(13, 32);
			this.keyLabel.Name = "keyLabel";
			this.keyLabel.Size = new System.Drawing.Size(35, 18);
			this.keyLabel.Text = "Key";
			// 
			// inLabel
			// 
			this.inLabel.Location = new System.Drawing.Point(13, 65);
			this.inLabel.Name = "inLabel";
			this.inLabel.Size = new System.Drawing.Size(35, 18);
			this.inLabel.Text = "In";
			// 
			// outLabel
			// 
			this.outLabel.Location = new System.Drawing.Point(13, 98);
			this.outLabel.Name = "outLabel";
			this.outLabel.Size = new System.Drawing.Size(35, 18);
			this.outLabel.Text = "Out";
			// 
			// keyTextBox
			// 
			this.keyTextBox.Location = new System.Drawing.Point(54, 32);
			this.keyTextBox.Name = "keyTextBox";
			this.keyTextBox.PasswordChar = '*';
			this.keyTextBox.Size = new System.Drawing.Size(110, 22);
			this.keyTextBox.TabIndex = 1;
			// 
			// inTextBox
			// 
			this.inTextBox.Location = new System.Drawing.Point(54, 65);
			this.inTextBox.Name = "inTextBox";
			this.inTextBox.Size = new System.Drawing.Size(110, 22);
			this.inTextBox.TabIndex = 0;
			// 
			// encodeMenuItem
			// 
			this.encodeMenuItem.Text = "Encode";
			this.encodeMenuItem.Click += new System.EventHandler(this.encodeMenuItem_Click);
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Text = "Exit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// outputTextBox
			// 
			this.outputTextBox.Location = new System.Drawing.Point(56, 98);
			this.outputTextBox.Name = "outputTextBox";
			this.outputTextBox.ReadOnly = true;
			this.outputTextBox.Size = new System.Drawing.Size(107, 22);
			this.outputTextBox.TabIndex = 1;
			// 
			// SecretEncoderForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(176, 180);
			this.Controls.Add(this.outputTextBox);
			this.Controls.Add(this.inTextBox);
			this.Controls.Add(this.keyTextBox);
			this.Controls.Add(this.outLabel);
			this.Controls.Add(this.inLabel);
			this.Controls.Add(this.keyLabel);
			this.Menu = this.mainMenu1;
			this.Name = "SecretEncoderForm";
			this.Text = "Secret Encoder";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
