using System;
using System.Runtime.InteropServices;

namespace OfficeHelper
{
	/// <summary>
	/// Word, started by late binding to the ProgID "Word.Application": no Office interop assembly
	/// is needed. Dispose quits it.
	/// </summary>
	public class WordApplication : IDisposable
	{
		const int wdFormatPDF = 17;
		const int wdDoNotSaveChanges = 0;

		dynamic word;

		/// <summary>
		/// Throws when Word can't be started, e.g. when it is not installed.
		/// </summary>
		public WordApplication()
		{
			word = Activator.CreateInstance(Type.GetTypeFromProgID("Word.Application", true));
		}

		/// <summary>
		/// Pastes the clipboard into a new document and saves it as PDF at the path.
		/// </summary>
		public void PasteAndSavePdf(string path)
		{
			dynamic document = word.Documents.Add();
			try
			{
				word.Selection.Paste();
				document.SaveAs(path, wdFormatPDF);
			}
			finally
			{
				document.Close(wdDoNotSaveChanges);
				Marshal.ReleaseComObject(document);
			}
		}

		public void Dispose()
		{
			if (word == null)
				return;
			word.Quit(wdDoNotSaveChanges);
			Marshal.ReleaseComObject(word);
			word = null;
		}
	}
}
