namespace MakeCalendar
{
	static partial class Program
	{
		/// <summary>
		/// The options that MainForm reads and OptionsForm edits, as saved at the last start.
		/// </summary>
		public static Options Settings = Options.Load();
	}
}
