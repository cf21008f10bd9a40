using System;
using System.Collections;
using System.Windows.Forms;

namespace MorroblivionGUI.Example
{
	/// <summary>
	/// Does the caller's part for the Settings dialog and the About box, and no more.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Opens the Settings dialog with the Morrowind and Oblivion folders given on the command line,
		/// prints what came back, then opens the About box.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Anything but exactly two arguments (Morrowind folder, then Oblivion folder) prints
			// the usage line and opens no window.
			if (args.Length != 2)
			{
				Console.WriteLine("usage: MorroblivionGUI.Example.exe MORROWIND_FOLDER OBLIVION_FOLDER");
				return;
			}
			ArrayList mwMaster = new ArrayList();
			mwMaster.Add("Morrowind.esm");
			ArrayList mwArchive = new ArrayList();
			mwArchive.Add("Morrowind.bsa");
			ArrayList mwMod = new ArrayList();

			// The last two arguments set the initial Overwrite and Modify load check boxes; the
			// tests expect Overwrite unchecked and Modify load checked from these values.
			SettingForm settings = new SettingForm(args[0], args[1], mwMaster, mwMod, mwArchive, false, true);
			if (settings.ShowDialog() == DialogResult.OK)
			{
				Console.WriteLine("Morrowind folder: " + settings.getMWFolder());
				Console.WriteLine("Oblivion folder: " + settings.getOBFolder());
				Console.WriteLine("Overwrite existing files: " + settings.getOverwrite());
				Console.WriteLine("Modify load order on finish: " + settings.getModifyLoad());
				// After OK the edits are read from the form's own lists, not from the ones passed
				// in.
				printLists(settings.mwMaster, settings.mwArchive, settings.mwMod);
			}
			else
			{
				Console.WriteLine("Cancelled; the caller's lists:");
				// The tests expect these lists to be unchanged by any edits made before Cancel.
				printLists(mwMaster, mwArchive, mwMod);
			}

			new AboutForm().ShowDialog();
		}

		static void printLists(ArrayList mwMaster, ArrayList mwArchive, ArrayList mwMod)
		{
			Console.WriteLine("Master files: " + string.Join(", ", mwMaster.ToArray()));
			Console.WriteLine("Archive files: " + string.Join(", ", mwArchive.ToArray()));
			Console.WriteLine("Mod files: " + string.Join(", ", mwMod.ToArray()));
		}
	}
}
