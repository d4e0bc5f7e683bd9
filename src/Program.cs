/*
 * Starts the application with visual styles and TextRenderer-based text as the default, then runs
 * MT00B as the main form until it closes. Both setup calls come before any form is created, which
 * SetCompatibleTextRenderingDefault requires.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Management;

using Microsoft.Win32;
using System.Net.Sockets;

using Obdalin.Controls;
using Obdalin.Framework;
using Obdalin.ClientLibrary;

namespace Obdalin.Forms
{
	internal static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			MT00B mainForm = new MT00B();


			Application.Run(mainForm);
		}	

	}
}
