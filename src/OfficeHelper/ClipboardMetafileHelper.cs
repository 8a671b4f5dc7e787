using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OfficeHelper
{
	/// <summary>
	/// Puts a metafile on the Windows clipboard as an enhanced metafile, so that Word and other
	/// programs paste it as a picture.
	/// </summary>
	public static class ClipboardMetafileHelper
	{
		const uint CF_ENHMETAFILE = 14;

		[DllImport("user32.dll", SetLastError = true)]
		static extern bool OpenClipboard(IntPtr hWndNewOwner);

		[DllImport("user32.dll", SetLastError = true)]
		static extern bool EmptyClipboard();

		[DllImport("user32.dll", SetLastError = true)]
		static extern IntPtr SetClipboardData(uint uFormat, IntPtr hMem);

		[DllImport("user32.dll", SetLastError = true)]
		static extern bool CloseClipboard();

		[DllImport("gdi32.dll", SetLastError = true)]
		static extern IntPtr CopyEnhMetaFile(IntPtr hemfSrc, string lpszFile);

		[DllImport("gdi32.dll", SetLastError = true)]
		static extern bool DeleteEnhMetaFile(IntPtr hemf);

		/// <summary>
		/// Returns whether the clipboard now holds the picture. The metafile's handle is taken
		/// from it, so the Metafile object can no longer be drawn afterwards.
		/// </summary>
		public static bool PutEnhMetafileOnClipboard(IntPtr hWnd, Metafile mf)
		{
			bool done = false;
			IntPtr handle = mf.GetHenhmetafile();
			if (handle == IntPtr.Zero)
				return false;
			// The clipboard owns the copy once SetClipboardData succeeds; the original is ours to
			// delete.
			IntPtr copy = CopyEnhMetaFile(handle, null);
			if (copy != IntPtr.Zero)
			{
				if (OpenClipboard(hWnd))
				{
					if (EmptyClipboard())
						done = SetClipboardData(CF_ENHMETAFILE, copy) == copy;
					CloseClipboard();
				}
				if (!done)
					DeleteEnhMetaFile(copy);
			}
			DeleteEnhMetaFile(handle);
			return done;
		}
	}
}
