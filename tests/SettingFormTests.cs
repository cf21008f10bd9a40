/*
 * Drives the Settings dialog through Dialogs: each test opens it with ShowDialog and works its
 * text boxes, check boxes, list boxes and Browse, Add and Remove buttons from inside
 * Dialogs.Answer. It then closes the dialog with OK or Cancel and checks the form's getters and
 * lists. Each test works in its own temporary folder, which holds a Morrowind folder with three
 * Tribunal files in Data Files and an empty Oblivion folder. The caller's lists are kept in fields
 * so they can be compared with the form's lists afterwards.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MorroblivionGUI.Tests
{
	/// <summary>
	/// The Settings dialog, created as the example creates it and driven through its own controls.
	/// </summary>
	public class SettingFormTests : IDisposable
	{
		/// <summary>
		/// A random name per test object gives each test its own folder; xUnit builds a new
		/// instance for each test and calls Dispose after it.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly string mwFolder;
		readonly string obFolder;
		/// <summary>
		/// The caller's lists, built as the example builds them;
		/// CancelLeavesTheCallersListsAsTheyWere reads them again once the dialog has closed.
		/// </summary>
		readonly ArrayList mwMaster = new ArrayList { "Morrowind.esm" };
		readonly ArrayList mwArchive = new ArrayList { "Morrowind.bsa" };
		readonly ArrayList mwMod = new ArrayList();

		public SettingFormTests()
		{
			// Browse... writes a folder with a separator after it; a Morrowind folder is given the same way here.
			mwFolder = Path.Combine(folder, "Morrowind") + Path.DirectorySeparatorChar;
			obFolder = Path.Combine(folder, "Oblivion") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(Path.Combine(mwFolder, "Data Files"));
			Directory.CreateDirectory(obFolder);
			// Empty files are enough, since the tests only pick them in the file dialog.
			foreach (string file in new string[] { "Tribunal.esm", "Tribunal.bsa", "Tribunal.esp" })
			{ File.WriteAllText(dataFile(file), ""); }
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		[Fact]
		public void OpensWithTheGivenValuesAndHandsBackTheEditsAfterOK()
		{
			DialogResult result = DialogResult.None;
			using (SettingForm form = create())
			{
				// Every check and edit happens inside answer while the dialog is up; the getters
				// are read only after ShowDialog has returned.
				Dialogs.Answer(() => result = form.ShowDialog(), settings =>
				{
					Assert.Equal(mwFolder, settings.Controls["MWFolder"].Text);
					Assert.Equal(obFolder, settings.Controls["OBFolder"].Text);
					Assert.Equal(new object[] { "Morrowind.esm" }, items(settings, "MasterList"));
					Assert.Equal(new object[] { "Morrowind.bsa" }, items(settings, "ArchiveList"));
					Assert.Empty(items(settings, "ModList"));
					Assert.False(check(settings, "OverwriteCheck").Checked);
					Assert.True(check(settings, "ModifyLoadCheck").Checked);

					// These are plain text edits, not Browse, so these paths need not exist.
					settings.Controls["MWFolder"].Text = "D:\\Games\\Morrowind\\";
					settings.Controls["OBFolder"].Text = "D:\\Games\\Oblivion\\";
					check(settings, "OverwriteCheck").Checked = true;
					check(settings, "ModifyLoadCheck").Checked = false;
					// Selecting the only archive and removing it must leave mwArchive empty after
					// OK, as checked below.
					list(settings, "ArchiveList").SelectedIndex = 0;
					Dialogs.Click(settings, "ArchiveRemove");
					Dialogs.Click(settings, "OK");
				});
				Assert.Equal(DialogResult.OK, result);
				Assert.Equal("D:\\Games\\Morrowind\\", form.getMWFolder());
				Assert.Equal("D:\\Games\\Oblivion\\", form.getOBFolder());
				Assert.True(form.getOverwrite());
				Assert.False(form.getModifyLoad());
				Assert.Equal(new object[] { "Morrowind.esm" }, form.mwMaster.ToArray());
				Assert.Empty(form.mwArchive);
				Assert.Empty(form.mwMod);
			}
		}

		[Fact]
		public void BrowseSetsEachFolderToTheOneChosenAndCancelLeavesIt()
		{
			// These folders differ from the ones given at creation, so a changed text box shows
			// that the Browse choice took effect.
			string mwChosen = Path.Combine(folder, "Morrowind GOTY");
			string obChosen = Path.Combine(folder, "Oblivion GOTY");
			Directory.CreateDirectory(mwChosen);
			Directory.CreateDirectory(obChosen);
			using (SettingForm form = create())
			{
				Dialogs.Answer(() => form.ShowDialog(), settings =>
				{
					Dialogs.BrowseFolder(settings, "MWBrowse", mwChosen);
					Dialogs.BrowseFolder(settings, "OBBrowse", obChosen);
					// The chosen path has no trailing separator; Browse appends a backslash to it.
					Assert.Equal(mwChosen + "\\", settings.Controls["MWFolder"].Text);
					Assert.Equal(obChosen + "\\", settings.Controls["OBFolder"].Text);

					// Cancelling the folder dialog must leave the box holding the earlier choice.
					Dialogs.Answer(() => Dialogs.Click(settings, "OBBrowse"), dialog => Dialogs.Click(dialog, "Cancel"));
					Assert.Equal(obChosen + "\\", settings.Controls["OBFolder"].Text);
					Dialogs.Click(settings, "OK");
				});
				Assert.Equal(mwChosen + "\\", form.getMWFolder());
				Assert.Equal(obChosen + "\\", form.getOBFolder());
			}
		}

		[Fact]
		public void AddListsTheChosenFileByItsNameBelowDataFilesAndRemoveTakesTheSelectedOne()
		{
			// Files outside Data Files: on a shorter path, in the Morrowind folder itself, and in a folder whose name starts with Data Files.
			string[] outside = { Path.Combine(folder, "Bloodmoon.esm"), Path.Combine(mwFolder, "Bloodmoon.bsa"), Path.Combine(mwFolder, "Data Files Backup", "Bloodmoon.esp") };
			Directory.CreateDirectory(Path.Combine(mwFolder, "Data Files Backup"));
			foreach (string file in outside)
			{ File.WriteAllText(file, ""); }
			using (SettingForm form = create())
			{
				Dialogs.Answer(() => form.ShowDialog(), settings =>
				{
					// Files under Data Files are listed by bare name, so Data Files/Tribunal.esm
					// appears as Tribunal.esm, after Morrowind.esm.
					Dialogs.AddFile(settings, "MasterAdd", dataFile("Tribunal.esm"));
					Dialogs.AddFile(settings, "ArchiveAdd", dataFile("Tribunal.bsa"));
					Dialogs.AddFile(settings, "ModAdd", dataFile("Tribunal.esp"));
					Dialogs.Answer(() => Dialogs.Click(settings, "ModAdd"), dialog => Dialogs.Click(dialog, "Cancel"));
					// Each of these three files lies outside Data Files, so none of them may
					// appear in the lists checked below.
					Dialogs.AddFile(settings, "MasterAdd", outside[0]);
					Dialogs.AddFile(settings, "ArchiveAdd", outside[1]);
					Dialogs.AddFile(settings, "ModAdd", outside[2]);
					Assert.Equal(new object[] { "Morrowind.esm", "Tribunal.esm" }, items(settings, "MasterList"));
					Assert.Equal(new object[] { "Morrowind.bsa", "Tribunal.bsa" }, items(settings, "ArchiveList"));
					Assert.Equal(new object[] { "Tribunal.esp" }, items(settings, "ModList"));

					foreach (string name in new string[] { "Master", "Archive", "Mod" })
					{
						// With nothing selected, Remove must leave each list as it was, as the
						// counts below check.
						list(settings, name + "List").SelectedIndex = -1;
						Dialogs.Click(settings, name + "Remove");
					}
					Assert.Equal(2, items(settings, "MasterList").Length);
					Assert.Equal(2, items(settings, "ArchiveList").Length);
					Assert.Single(items(settings, "ModList"));

					list(settings, "MasterList").SelectedIndex = 0;
					Dialogs.Click(settings, "MasterRemove");
					// Index 1 of [Morrowind.bsa, Tribunal.bsa] is Tribunal.bsa, so Morrowind.bsa
					// is what remains.
					list(settings, "ArchiveList").SelectedIndex = 1;
					Dialogs.Click(settings, "ArchiveRemove");
					list(settings, "ModList").SelectedIndex = 0;
					Dialogs.Click(settings, "ModRemove");
					Assert.Equal(new object[] { "Tribunal.esm" }, items(settings, "MasterList"));
					Assert.Equal(new object[] { "Morrowind.bsa" }, items(settings, "ArchiveList"));
					Assert.Empty(items(settings, "ModList"));
					Dialogs.Click(settings, "OK");
				});
				Assert.Equal(new object[] { "Tribunal.esm" }, form.mwMaster.ToArray());
				Assert.Equal(new object[] { "Morrowind.bsa" }, form.mwArchive.ToArray());
				Assert.Empty(form.mwMod);
			}
		}

		[Fact]
		public void CancelLeavesTheCallersListsAsTheyWere()
		{
			DialogResult result = DialogResult.None;
			using (SettingForm form = create())
			{
				Dialogs.Answer(() => result = form.ShowDialog(), settings =>
				{
					// Two lists are edited before Cancel so the test can see where the edits went.
					Dialogs.AddFile(settings, "MasterAdd", dataFile("Tribunal.esm"));
					list(settings, "ArchiveList").SelectedIndex = 0;
					Dialogs.Click(settings, "ArchiveRemove");
					Dialogs.Click(settings, "Cancel");
				});
				Assert.Equal(DialogResult.Cancel, result);
				// The caller's lists are untouched while the form's own lists still hold the
				// edits, so the form works on lists of its own and Cancel does not roll them back.
				Assert.Equal(new object[] { "Morrowind.esm" }, mwMaster.ToArray());
				Assert.Equal(new object[] { "Morrowind.bsa" }, mwArchive.ToArray());
				Assert.Equal(new object[] { "Morrowind.esm", "Tribunal.esm" }, form.mwMaster.ToArray());
				Assert.Empty(form.mwArchive);
			}
		}

		SettingForm create()
		{
			// Same arguments as the example: the overwrite box starts cleared and the load-order
			// box starts ticked.
			return new SettingForm(mwFolder, obFolder, mwMaster, mwMod, mwArchive, false, true);
		}

		string dataFile(string name)
		{
			// A file in the Morrowind folder's Data Files, where Add keeps just the file name.
			return Path.Combine(mwFolder, "Data Files", name);
		}

		static ListBox list(Form settings, string name)
		{
			return (ListBox)settings.Controls[name];
		}

		static object[] items(Form settings, string name)
		{
			return list(settings, name).Items.Cast<object>().ToArray();
		}

		static CheckBox check(Form settings, string name)
		{
			return (CheckBox)settings.Controls[name];
		}
	}
}
