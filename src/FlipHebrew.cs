/*
 * Asks GDI to reorder a string from logical to visual order, for text that must be flipped before
 * drawing. Swap marks the text as right-to-left through the class array and calls
 * GetCharacterPlacementW with ReOrder and ClassIn on a device context kept for the whole process,
 * returning the reordered OutString.
 */
using System;
using System.Runtime.InteropServices;
namespace MakeCalendar
{
	public class FlipHebrew
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct GcpResults
		{
			public int StructSize;
			[MarshalAs(UnmanagedType.LPTStr)]
			public string OutString;
			public IntPtr Order;
			public IntPtr Dx;
			public IntPtr CaretPos;
			public IntPtr Class;
			public IntPtr Glyphs;
			public int GlyphCount;
			public int MaxFit;
		}

		[Flags]
		public enum GcpFlags
		{
			DBCS = 0x0001,
			ReOrder = 0x0002,
			UseKerning = 0x0008,
			GlyphShape = 0x0010,
			Ligate = 0x0020,
			Diacritic = 0x0100,
			Kashida = 0x0400,
			Error = 0x8000,
			Justify = 0x00010000,
			FliGlyphs = 0x00040000,
			ClassIn = 0x00080000,
			MaxExtent = 0x00100000,
			JustifyIn = 0x00200000,
			DisplayZWG = 0x00400000,
			SymSwapOff = 0x00800000,
			NumericOverride = 0x01000000,
			NeutralOverride = 0x02000000,
			NumericsLatin = 0x04000000,
			NumericsLocal = 0x08000000,
			FliMask = 0x0000103F
		}

		const byte GCPCLASS_PREBOUNDRTL = 0x40;
		const byte GCPCLASS_POSTBOUNDRTL = 0x10;

		[DllImport("gdi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
		public static extern int GetCharacterPlacementW(IntPtr dev, string text, int count, int max, [In, Out]ref GcpResults results, GcpFlags flags);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		public static extern GcpFlags GetFontLanguageInfo(IntPtr dev);

		[DllImport("user32.dll")]
		private static extern IntPtr GetDesktopWindow();

		[DllImport("user32.dll")]
		private static extern IntPtr GetDCEx(IntPtr hwnd, IntPtr hrgn, uint flags);

		/// <summary>
		/// Taken once in the static initializer and shared by every call; it is never released
		/// here.
		/// </summary>
		static IntPtr hdc = GetDCEx(GetDesktopWindow(), IntPtr.Zero, 0x403);
		public static string Swap(string s)
		{
			GcpResults r = new GcpResults();
			int nCount = s.Length;
			// All zero except the first entry, which marks the text as bounded by right-to-left on
			// both sides.
			byte[] cls = new byte[nCount + 3];
			for (int i = 0; i < nCount + 3; i++)
				cls[i] = 0;

			// GDI reads StructSize to check the structure, and GlyphCount gives the output buffer
			// size in characters.
			r.StructSize = Marshal.SizeOf(typeof(GcpResults));
			r.OutString = s;
			r.GlyphCount = nCount;
			cls[0] = (byte)(GCPCLASS_PREBOUNDRTL | GCPCLASS_POSTBOUNDRTL);

			// Pinned so the array cannot move while GDI reads it; it is freed before ret is
			// checked.
			GCHandle hcls = GCHandle.Alloc(cls, GCHandleType.Pinned);
			r.Class = hcls.AddrOfPinnedObject();

			GcpFlags flags = GcpFlags.ReOrder | GcpFlags.ClassIn;
			int ret = GetCharacterPlacementW(hdc, s, nCount, 0, ref r, flags);
			hcls.Free();
			// A zero return means failure; SetLastError on the import keeps the error code for the
			// exception.
			if (ret == 0)
			{
				int err = Marshal.GetLastWin32Error();
				throw new System.ComponentModel.Win32Exception(err);
			}
			return r.OutString;
		}

	}

}
