/*
 * Starts the Windows Forms program on an STA thread with Form1 as its window.
 */
using System;
using System.Windows.Forms;

namespace activex_cpp_demo
{
	static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
