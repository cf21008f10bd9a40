/*
 * A settings dialog that edits two install folder paths, three lists of file names and two flags,
 * and hands the edited values back through getters and the public list fields. The constructor
 * copies the incoming lists, and the ArrayLists stay the source of truth. After every add or
 * remove, refreshLists rebuilds the list boxes from them, so a list box index always matches an
 * ArrayList index. The add handlers accept only files inside the Morrowind folder's "Data Files"
 * subfolder and store each path relative to it. The OK and Cancel buttons close the dialog through
 * their DialogResult.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MorroblivionGUI
{
	/// <summary>
	/// Provides a simple GUI for configuring the Morroblivion software.
	/// </summary>
	public class SettingForm : System.Windows.Forms.Form
	{
		///<summary>
		/// The maximum number of .esm files Morrowind can load.
		///</summary>
		public const int mwMasterMax = 7;

		///<summary>
		/// The maximum number of .bsa files Morrowind can load.
		///</summary>
		public const int mwArchiveMax = 7;

		///<summary>
		/// The maximum number of .esp files Morrowind can load.
		///</summary>
		public const int mwModMax = 10;

		/// <summary>
		/// Container released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shared by both browse handlers, which set its start path and description before each
		/// use.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog FolderDialog;
		/// <summary>
		/// Shared by the three add handlers, which reset its filter and start folder each time so
		/// that no setting carries over from the last use.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog FileDialog;
		/// <summary>
		/// OK button, whose DialogResult of OK closes the form when it is shown modally.
		/// </summary>
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Cancel button, whose DialogResult of Cancel closes the form without any further
		/// handling.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button MWBrowse;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox MWFolder;
		private System.Windows.Forms.TextBox OBFolder;
		private System.Windows.Forms.Button OBBrowse;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ListBox MasterList;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ListBox ArchiveList;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ListBox ModList;
		private System.Windows.Forms.CheckBox OverwriteCheck;
		private System.Windows.Forms.CheckBox ModifyLoadCheck;
		private System.Windows.Forms.Button MasterAdd;
		private System.Windows.Forms.Button ArchiveAdd;
		private System.Windows.Forms.Button ModAdd;
		private System.Windows.Forms.Button MasterRemove;
		private System.Windows.Forms.Button ArchiveRemove;
		private System.Windows.Forms.Button ModRemove;

		/*
		 * Public fields
		 */
		/// <summary>
		/// An ArrayList storing the base names of the Master files defined.
		/// </summary>
		public ArrayList mwMaster = new ArrayList();
		/// <summary>
		/// An ArrayList storing the base names of the Archive files defined.
		/// </summary>
		public ArrayList mwArchive = new ArrayList();
		/// <summary>
		/// An ArrayList storing the base names of the Mod files defined.
		/// </summary>
		public ArrayList mwMod = new ArrayList();
		
		/// <summary>
		/// Creates a SettingForm with the given initialization values.
		/// Each list variable is copied into a local copy.  all getters should
		/// be used to retrieve new values when the form is finished.
		/// </summary>
		/// <param name="mwFolder">A path to the Morrowind install folder.</param>
		/// <param name="obFolder">A path to the Oblivion install folder.</param>
		/// <param name="mwMaster">A list of Master files by base name.</param>
		/// <param name="mwMod">A list of Mod files by base name.</param>
		/// <param name="mwArchive">A list of Archive files by base name.</param>
		/// <param name="overwrite">Whether or not Oblivion files may be overwritten.</param>
		/// <param name="modifyLoad">Whether or not the Load order of Oblivion files should be modified.</param>
		public SettingForm(string mwFolder, string obFolder, ArrayList mwMaster, ArrayList mwMod, ArrayList mwArchive, bool overwrite, bool modifyLoad)
		{
			// Must run first, since the controls set below are created here and are null before
			// it.
			InitializeComponent();
			MWFolder.Text = mwFolder;
			OBFolder.Text = obFolder;

			// Copies are taken so that adding and removing in the form leave the caller's lists
			// untouched, while callers read the edited values from these fields.
			this.mwMaster = new ArrayList(mwMaster);
			this.mwMod = new ArrayList(mwMod);
			this.mwArchive = new ArrayList(mwArchive);

			OverwriteCheck.Checked = overwrite;
			ModifyLoadCheck.Checked = modifyLoad;
			// Fills the three list boxes from the copies just made.
			refreshLists();
		}

		/// <summary>
		/// Returns the path to Morrowind's install folder.
		/// </summary>
		public string getMWFolder()
		{
			// Reads the text box live, so the value includes any hand edits and any trailing
			// separator added by browsing.
			return MWFolder.Text;
		}
		/// <summary>
		/// Returns the path to Oblivion's install folder.
		/// </summary>
		public string getOBFolder()
		{
			return OBFolder.Text;
		}
		/// <summary>
		/// Returns whether or not existing files may be overwritten.
		/// </summary>
		public bool getOverwrite()
		{
			return OverwriteCheck.Checked;
		}
		/// <summary>
		/// Returns whether or not the load order of Oblivion's files should be modified.
		/// </summary>
		public bool getModifyLoad()
		{
			return ModifyLoadCheck.Checked;
		}

		#region Event Handlers
		#region Button Clicks
		void MWBrowseClick(object sender, EventArgs e)
		{
			// Seeds the dialog with the current text so that it opens there.
			FolderDialog.SelectedPath = MWFolder.Text;
			FolderDialog.Description = "Select the folder housing Morrowind.exe";
			if (FolderDialog.ShowDialog() == DialogResult.OK)
			{
				// A trailing backslash is appended, and the add handlers trim it again before
				// building the data folder path.
				MWFolder.Text = FolderDialog.SelectedPath + "\\";
			}

		}
		void OBBrowseClick(object sender, EventArgs e)
		{
			FolderDialog.SelectedPath = OBFolder.Text;
			FolderDialog.Description = "Select the folder housing Oblivion.exe";
			if (FolderDialog.ShowDialog() == DialogResult.OK)
			{
				OBFolder.Text = FolderDialog.SelectedPath + "\\";
			}

		}

		void MasterAddClick(object sender, EventArgs e)
		{
			FileDialog.InitialDirectory = MWFolder.Text + "\\Data Files";
			FileDialog.Filter = "Master Files (*.esm)|*.esm";
			// Trimming first makes "C:\Games\Morrowind\" and "C:\Games\Morrowind" both give
			// "C:\Games\Morrowind\Data Files\" on Windows.
			string dataFolder = MWFolder.Text.TrimEnd('\\', '/') + Path.DirectorySeparatorChar + "Data Files" + Path.DirectorySeparatorChar;
			// The case-insensitive prefix test rejects files outside the data folder, and a
			// rejected choice adds nothing and shows no message.
			if (FileDialog.ShowDialog() == DialogResult.OK && FileDialog.FileName.StartsWith(dataFolder, StringComparison.OrdinalIgnoreCase))
			{
				// Strips the prefix, so "C:\Games\Morrowind\Data Files\Tribunal.esm" becomes
				// "Tribunal.esm" and a file in a subfolder keeps its subfolder, such as
				// "sub\x.esm". Duplicates are not checked.
				string file = FileDialog.FileName.Substring(dataFolder.Length);
				mwMaster.Add(file);

				refreshLists();
			}
		}
		void MasterRemoveClick(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected. Because refreshLists keeps both sides
			// in the same order, the selected index removes the matching ArrayList entry.
			if (MasterList.SelectedIndex >= 0)
			{
				mwMaster.RemoveAt(MasterList.SelectedIndex);
				refreshLists();
			}
		}

		void ArchiveAddClick(object sender, EventArgs e)
		{
			FileDialog.InitialDirectory = MWFolder.Text + "\\Data Files";
			FileDialog.Filter = "Archive Files (*.bsa)|*.bsa";
			// Builds the same data folder prefix as the master handler, so the same acceptance and
			// trimming rules apply.
			string dataFolder = MWFolder.Text.TrimEnd('\\', '/') + Path.DirectorySeparatorChar + "Data Files" + Path.DirectorySeparatorChar;
			if (FileDialog.ShowDialog() == DialogResult.OK && FileDialog.FileName.StartsWith(dataFolder, StringComparison.OrdinalIgnoreCase))
			{
				string file = FileDialog.FileName.Substring(dataFolder.Length);
				mwArchive.Add(file);

				refreshLists();
			}
		}
		void ArchiveRemoveClick(object sender, EventArgs e)
		{
			if (ArchiveList.SelectedIndex >= 0)
			{
				mwArchive.RemoveAt(ArchiveList.SelectedIndex);
				refreshLists();
			}
		}

		void ModAddClick(object sender, EventArgs e)
		{
			FileDialog.InitialDirectory = MWFolder.Text + "\\Data Files";
			FileDialog.Filter = "Mod Files (*.esp)|*.esp";
			// Builds the same data folder prefix as the master handler, so the same acceptance and
			// trimming rules apply.
			string dataFolder = MWFolder.Text.TrimEnd('\\', '/') + Path.DirectorySeparatorChar + "Data Files" + Path.DirectorySeparatorChar;
			if (FileDialog.ShowDialog() == DialogResult.OK && FileDialog.FileName.StartsWith(dataFolder, StringComparison.OrdinalIgnoreCase))
			{
				string file = FileDialog.FileName.Substring(dataFolder.Length);
				mwMod.Add(file);

				refreshLists();
			}
		}
		void ModRemoveClick(object sender, EventArgs e)
		{
			// Same index rule as the master list: both sides share the same order.
			if (ModList.SelectedIndex >= 0)
			{
				mwMod.RemoveAt(ModList.SelectedIndex);
				refreshLists();
			}
		}
		#endregion

		/// <summary>
		/// Clears all lists in the GUI and refreshes them with the local file values in each ArrayList.
		/// </summary>
		void refreshLists()
		{
			// Every element must be a string, since copying into a string array throws for any
			// other type. An empty ArrayList gives an empty array and an empty list box.
			string[] list = new string[mwMaster.Count];
			mwMaster.CopyTo(list);
			// Clearing before AddRange replaces the whole contents, and it also drops the current
			// selection.
			MasterList.Items.Clear();
			MasterList.Items.AddRange(list);
			
			list = new string[mwArchive.Count];
			mwArchive.CopyTo(list);
			ArchiveList.Items.Clear();
			ArchiveList.Items.AddRange(list);

			list = new string[mwMod.Count];
			mwMod.CopyTo(list);
			ModList.Items.Clear();
			ModList.Items.AddRange(list);

		}
		#endregion


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed members are released only on explicit disposal, and base.Dispose runs in
			// either case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
		this.ModRemove = new System.Windows.Forms.Button();
			this.ModAdd = new System.Windows.Forms.Button();
			this.ArchiveRemove = new System.Windows.Forms.Button();
			this.ArchiveAdd = new System.Windows.Forms.Button();
			this.MasterRemove = new System.Windows.Forms.Button();
			this.MasterAdd = new System.Windows.Forms.Button();
			this.ModifyLoadCheck = new System.Windows.Forms.CheckBox();
			this.OverwriteCheck = new System.Windows.Forms.CheckBox();
			this.ModList = new System.Windows.Forms.ListBox();
			this.label5 = new System.Windows.Forms.Label();
			this.ArchiveList = new System.Windows.Forms.ListBox();
			this.label4 = new System.Windows.Forms.Label();
			this.MasterList = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.OBBrowse = new System.Windows.Forms.Button();
			this.OBFolder = new System.Windows.Forms.TextBox();
			this.MWFolder = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.MWBrowse = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.FileDialog = new System.Windows.Forms.OpenFileDialog();
			this.FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// ModRemove
			// 
			this.ModRemove.Location = new System.Drawing.Point(373, 251);
			this.ModRemove.Name = "ModRemove";
			this.ModRemove.Size = new System.Drawing.Size(75, 23);
			this.ModRemove.TabIndex = 32;
			this.ModRemove.Text = "Remove";
			this.ModRemove.UseVisualStyleBackColor = true;
			this.ModRemove.Click += new System.EventHandler(this.ModRemoveClick);
			// 
			// ModAdd
			// 
			this.ModAdd.Location = new System.Drawing.Point(373, 222);
			this.ModAdd.Name = "ModAdd";
			this.ModAdd.Size = new System.Drawing.Size(75, 23);
			this.ModAdd.TabIndex = 31;
			this.ModAdd.Text = "Add...";
			this.ModAdd.UseVisualStyleBackColor = true;
			this.ModAdd.Click += new System.EventHandler(this.ModAddClick);
			// 
			// ArchiveRemove
			// 
			this.ArchiveRemove.Location = new System.Drawing.Point(373, 176);
			this.ArchiveRemove.Name = "ArchiveRemove";
			this.ArchiveRemove.Size = new System.Drawing.Size(75, 23);
			this.ArchiveRemove.TabIndex = 28;
			this.ArchiveRemove.Text = "Remove";
			this.ArchiveRemove.UseVisualStyleBackColor = true;
			this.ArchiveRemove.Click += new System.EventHandler(this.ArchiveRemoveClick);
			// 
			// ArchiveAdd
			// 
			this.ArchiveAdd.Location = new System.Drawing.Point(373, 147);
			this.ArchiveAdd.Name = "ArchiveAdd";
			this.ArchiveAdd.Size = new System.Drawing.Size(75, 23);
			this.ArchiveAdd.TabIndex = 27;
			this.ArchiveAdd.Text = "Add...";
			this.ArchiveAdd.UseVisualStyleBackColor = true;
			this.ArchiveAdd.Click += new System.EventHandler(this.ArchiveAddClick);
			// 
			// MasterRemove
			// 
			this.MasterRemove.Location = new System.Drawing.Point(373, 101);
			this.MasterRemove.Name = "MasterRemove";
			this.MasterRemove.Size = new System.Drawing.Size(75, 23);
			this.MasterRemove.TabIndex = 24;
			this.MasterRemove.Text = "Remove";
			this.MasterRemove.UseVisualStyleBackColor = true;
			this.MasterRemove.Click += new System.EventHandler(this.MasterRemoveClick);
			// 
			// MasterAdd
			// 
			this.MasterAdd.Location = new System.Drawing.Point(373, 72);
			this.MasterAdd.Name = "MasterAdd";
			this.MasterAdd.Size = new System.Drawing.Size(75, 23);
			this.MasterAdd.TabIndex = 22;
			this.MasterAdd.Text = "Add...";
			this.MasterAdd.UseVisualStyleBackColor = true;
			this.MasterAdd.Click += new System.EventHandler(this.MasterAddClick);
			// 
			// ModifyLoadCheck
			// 
			this.ModifyLoadCheck.Location = new System.Drawing.Point(118, 323);
			this.ModifyLoadCheck.Name = "ModifyLoadCheck";
			this.ModifyLoadCheck.Size = new System.Drawing.Size(187, 23);
			this.ModifyLoadCheck.TabIndex = 34;
			this.ModifyLoadCheck.Text = "Modify load order on finish";
			this.ModifyLoadCheck.UseVisualStyleBackColor = true;
			// 
			// OverwriteCheck
			// 
			this.OverwriteCheck.Location = new System.Drawing.Point(118, 294);
			this.OverwriteCheck.Name = "OverwriteCheck";
			this.OverwriteCheck.Size = new System.Drawing.Size(187, 23);
			this.OverwriteCheck.TabIndex = 33;
			this.OverwriteCheck.Text = "Overwrite existing files";
			this.OverwriteCheck.UseVisualStyleBackColor = true;
			// 
			// ModList
			// 
			this.ModList.FormattingEnabled = true;
			this.ModList.Location = new System.Drawing.Point(118, 219);
			this.ModList.Name = "ModList";
			this.ModList.Size = new System.Drawing.Size(249, 69);
			this.ModList.TabIndex = 29;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 217);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 28);
			this.label5.TabIndex = 30;
			this.label5.Text = "Mod Files:";
			// 
			// ArchiveList
			// 
			this.ArchiveList.FormattingEnabled = true;
			this.ArchiveList.Location = new System.Drawing.Point(118, 144);
			this.ArchiveList.Name = "ArchiveList";
			this.ArchiveList.Size = new System.Drawing.Size(249, 69);
			this.ArchiveList.TabIndex = 25;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 143);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 28);
			this.label4.TabIndex = 26;
			this.label4.Text = "Archive Files:";
			// 
			// MasterList
			// 
			this.MasterList.FormattingEnabled = true;
			this.MasterList.Location = new System.Drawing.Point(118, 69);
			this.MasterList.Name = "MasterList";
			this.MasterList.Size = new System.Drawing.Size(249, 69);
			this.MasterList.TabIndex = 21;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 28);
			this.label3.TabIndex = 23;
			this.label3.Text = "Master Files:";
			// 
			// OBBrowse
			// 
			this.OBBrowse.Location = new System.Drawing.Point(373, 40);
			this.OBBrowse.Name = "OBBrowse";
			this.OBBrowse.Size = new System.Drawing.Size(75, 23);
			this.OBBrowse.TabIndex = 20;
			this.OBBrowse.Text = "Browse...";
			this.OBBrowse.UseVisualStyleBackColor = true;
			this.OBBrowse.Click += new System.EventHandler(this.OBBrowseClick);
			// 
			// OBFolder
			// 
			this.OBFolder.Location = new System.Drawing.Point(118, 43);
			this.OBFolder.Name = "OBFolder";
			this.OBFolder.Size = new System.Drawing.Size(249, 20);
			this.OBFolder.TabIndex = 18;
			// 
			// MWFolder
			// 
			this.MWFolder.Location = new System.Drawing.Point(118, 13);
			this.MWFolder.Name = "MWFolder";
			this.MWFolder.Size = new System.Drawing.Size(249, 20);
			this.MWFolder.TabIndex = 15;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 23);
			this.label2.TabIndex = 19;
			this.label2.Text = "Oblivion Folder:";
			// 
			// MWBrowse
			// 
			this.MWBrowse.Location = new System.Drawing.Point(373, 11);
			this.MWBrowse.Name = "MWBrowse";
			this.MWBrowse.Size = new System.Drawing.Size(75, 23);
			this.MWBrowse.TabIndex = 17;
			this.MWBrowse.Text = "Browse...";
			this.MWBrowse.UseVisualStyleBackColor = true;
			this.MWBrowse.Click += new System.EventHandler(this.MWBrowseClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 16;
			this.label1.Text = "Morrowind Folder:";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(373, 362);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 35;
			this.button1.Text = "Cancel";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Location = new System.Drawing.Point(292, 362);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 36;
			this.button2.Text = "OK";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// FileDialog
			// 
			this.FileDialog.FileName = "FileDialog";
			// 
			// SettingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 397);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.ModRemove);
			this.Controls.Add(this.ModAdd);
			this.Controls.Add(this.ArchiveRemove);
			this.Controls.Add(this.ArchiveAdd);
			this.Controls.Add(this.MasterRemove);
			this.Controls.Add(this.MasterAdd);
			this.Controls.Add(this.ModifyLoadCheck);
			this.Controls.Add(this.OverwriteCheck);
			this.Controls.Add(this.ModList);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.ArchiveList);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.MasterList);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.OBBrowse);
			this.Controls.Add(this.OBFolder);
			this.Controls.Add(this.MWFolder);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.MWBrowse);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Settings";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
