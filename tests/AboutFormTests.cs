/*
 * Opens the About box through Dialogs.Answer, checks its three credit labels and description, then
 * clicks OK, which must make ShowDialog return OK.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace MorroblivionGUI.Tests
{
	/// <summary>
	/// The About box, opened as the example opens it.
	/// </summary>
	public class AboutFormTests
	{
		[Fact]
		public void OpensWithItsCreditsAndDescriptionAndOKClosesIt()
		{
			// Reading the description from the form's resources rather than a literal lets the
			// test hold however that text is worded, as long as it names the NIF Converter.
			string description = new ComponentResourceManager(typeof(AboutForm)).GetString("label28.Text");
			DialogResult result = DialogResult.None;
			using (AboutForm form = new AboutForm())
			{
				Dialogs.Answer(() => result = form.ShowDialog(), about =>
				{
					Assert.StartsWith("ESP Converter", about.Controls["label21"].Text);
					Assert.StartsWith("NIF Converter", about.Controls["label35"].Text);
					Assert.StartsWith("Morroblivion GUI", about.Controls["label36"].Text);
					Assert.Contains("NIF Converter", description);
					Assert.Equal(description, about.Controls["label28"].Text);
					Dialogs.Click(about, "OK");
				});
			}
			Assert.Equal(DialogResult.OK, result);
		}
	}
}
