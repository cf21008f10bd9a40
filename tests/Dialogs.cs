using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MorroblivionGUI.Tests
{
	/// <summary>
	/// Drives modal dialogs as a user would: from a Windows Forms timer, through Application.OpenForms
	/// and the dialog's own controls.
	/// </summary>
	static class Dialogs
	{
		static Dialogs()
		{
			// Mono's file dialog opens on the Desktop when the folder that it remembers is gone, and where there
			// is no Desktop folder it says so in a message box that Application.OpenForms does not list.
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.GetTempPath());
		}

		/// <summary>
		/// Runs show, which opens a modal dialog, and calls answer on that dialog once it is up; answer closes it.
		/// A failure inside answer, or a dialog left open, closes the dialog and is thrown again here.
		/// </summary>
		public static void Answer(Action show, Action<Form> answer)
		{
			// Forms already visible are left out, so a nested call picks the new dialog and not
			// the form that opened it.
			List<Form> up = visibleForms();
			Exception failure = null;
			bool answered = false;
			Timer timer = new Timer();
			timer.Interval = 50;
			// Ticks run on the UI thread inside the dialog's modal loop, so answer can use its
			// controls directly; until the dialog shows, each tick returns and waits another 50
			// ms.
			timer.Tick += delegate
			{
				Form dialog = visibleForms().Except(up).FirstOrDefault();
				if (dialog == null)
				{ return; }
				// Stopped before answer runs, because answer may start a nested Answer whose modal
				// loop would fire this timer again and answer the same dialog twice.
				timer.Stop();
				answered = true;
				try
				{
					answer(dialog);
					Assert.True(dialog.DialogResult != DialogResult.None, "\"" + dialog.Text + "\" stayed open");
				}
				catch (Exception e)
				{
					failure = e;
					// Closing ends show's modal loop, so the failure is thrown here instead of
					// leaving the test waiting.
					dialog.Close();
				}
			};
			timer.Start();
			try
			{ show(); }
			finally
			{ timer.Dispose(); }
			if (failure != null)
			{ ExceptionDispatchInfo.Capture(failure).Throw(); }
			// Reached when show returns without a new visible form having appeared.
			Assert.True(answered, "no dialog opened");
		}

		/// <summary>
		/// Clicks the button with the given name or text on form.
		/// </summary>
		public static void Click(Form form, string button)
		{
			// Fails unless exactly one button matches by name or text.
			form.Controls.OfType<Button>().Single(b => b.Name == button || b.Text == button).PerformClick();
		}

		/// <summary>
		/// Clicks the named button on the settings form and chooses file in the file dialog that it opens.
		/// </summary>
		public static void AddFile(Form settings, string button, string file)
		{
			Answer(() => Click(settings, button), dialog =>
			{
				dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				Click(dialog, "Open");
			});
		}

		/// <summary>
		/// Clicks the named button on the settings form and chooses folder in the folder dialog that it opens,
		/// going down the dialog's tree from My Computer.
		/// </summary>
		public static void BrowseFolder(Form settings, string button, string folder)
		{
			Answer(() => Click(settings, button), dialog =>
			{
				TreeView tree = dialog.Controls.OfType<TreeView>().Single();
				string[] names = folder.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
				TreeNode computer = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "My Computer");
				computer.Expand();
				// Drives are tried in order; the first whose subtree holds the whole path is used,
				// and First throws if none does.
				TreeNode node = computer.Nodes.Cast<TreeNode>().Select(drive => find(drive, names)).First(n => n != null);
				tree.SelectedNode = node;
				Click(dialog, "OK");
			});
		}

		static TreeNode find(TreeNode node, string[] names)
		{
			foreach (string name in names)
			{
				node.Expand();
				// Returns null as soon as one name is missing at its level.
				node = node.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == name);
				if (node == null)
				{ return null; }
			}
			return node;
		}

		static List<Form> visibleForms()
		{
			// Hidden forms can still be in OpenForms, so only visible ones count.
			return Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
		}
	}
}
