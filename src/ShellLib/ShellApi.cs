/*
 * Imports shell32's SHAddToRecentDocs twice: one overload marshals pv as a Unicode string, and the
 * other passes a raw pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace ShellLib
{
	public class ShellApi
	{
		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		public static extern void SHAddToRecentDocs(uint uFlags, string pv);

		[DllImport("shell32.dll")]
		public static extern void SHAddToRecentDocs(uint uFlags, IntPtr pv);
	}
}
