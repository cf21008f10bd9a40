using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MorroblivionGUI
{
	public class AboutForm : Form
	{
		private IContainer components;

		private LinkLabel WiwilandLink;

		private LinkLabel linkLabel3;

		private LinkLabel GRWNLink;

		private Button button1;

		private Label label37;

		private Label label21;

		private Label label35;

		private Label label36;

		private Label label38;

		private Label label40;

		private Label label41;

		private Label label43;

		private Label label44;

		private LinkLabel MorroblivionLink;

		private Label label45;

		private Label label39;

		private LinkLabel LTCLink;

		private Label label47;

		private LinkLabel WoPLink;

		private Label label46;

		private Label label42;

		private LinkLabel ObretecLink1;

		private LinkLabel ObretecLink2;

		private LinkLabel SavantLink;

		private Label label28;

		public AboutForm()
		{
			InitializeComponent();
		}

		private void WiwilandLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://forum.wiwiland.net/index.php?s=3748f91901ab606bf0c4d6c6f67b35dc&showtopic=39859");
		}

		private void LTCLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{

            System.Diagnostics.Process.Start("http://theelderscrolls.free.fr/");
		}

		private void GRWNLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            System.Diagnostics.Process.Start("http://www.grwn.net/phpBB3/index.php");
		}

		private void MorroblivionLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://morroblivion.com/");
		}

		private void WoPLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://forum.worldofplayers.de/forum/showthread.php?t=427940");
		}

		private void ObretecLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:converter.author@mail.example");
		}

		private void SavantLinkLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:gui.author@mail.example");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.label28 = new System.Windows.Forms.Label();
            this.SavantLink = new System.Windows.Forms.LinkLabel();
            this.ObretecLink2 = new System.Windows.Forms.LinkLabel();
            this.ObretecLink1 = new System.Windows.Forms.LinkLabel();
            this.label42 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.WoPLink = new System.Windows.Forms.LinkLabel();
            this.label47 = new System.Windows.Forms.Label();
            this.LTCLink = new System.Windows.Forms.LinkLabel();
            this.label39 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.MorroblivionLink = new System.Windows.Forms.LinkLabel();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.GRWNLink = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.WiwilandLink = new System.Windows.Forms.LinkLabel();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(12, 66);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(416, 73);
            this.label28.TabIndex = 42;
            this.label28.Text = resources.GetString("label28.Text");
            // 
            // SavantLink
            // 
            this.SavantLink.Location = new System.Drawing.Point(209, 35);
            this.SavantLink.Name = "SavantLink";
            this.SavantLink.Size = new System.Drawing.Size(71, 17);
            this.SavantLink.TabIndex = 48;
            this.SavantLink.TabStop = true;
            this.SavantLink.Text = "Lorekeeper";
            this.SavantLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SavantLinkLinkClicked);
            // 
            // ObretecLink2
            // 
            this.ObretecLink2.Location = new System.Drawing.Point(123, 35);
            this.ObretecLink2.Name = "ObretecLink2";
            this.ObretecLink2.Size = new System.Drawing.Size(71, 17);
            this.ObretecLink2.TabIndex = 47;
            this.ObretecLink2.TabStop = true;
            this.ObretecLink2.Text = "Obretec";
            this.ObretecLink2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ObretecLinkClicked);
            // 
            // ObretecLink1
            // 
            this.ObretecLink1.Location = new System.Drawing.Point(27, 35);
            this.ObretecLink1.Name = "ObretecLink1";
            this.ObretecLink1.Size = new System.Drawing.Size(65, 17);
            this.ObretecLink1.TabIndex = 46;
            this.ObretecLink1.TabStop = true;
            this.ObretecLink1.Text = "Obretec";
            this.ObretecLink1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ObretecLinkClicked);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(27, 233);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(417, 28);
            this.label42.TabIndex = 37;
            this.label42.Text = "Home to the Morrowind 3E433 project, a French spin off project hoping to recreate" +
                " Morrowind as it would appear during the Oblivion Crisis with the help of the Mo" +
                "rroblivion converter.";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(28, 278);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(405, 23);
            this.label46.TabIndex = 44;
            this.label46.Text = "The quasi-official home to the German branch of Morrowind 3E433.";
            // 
            // WoPLink
            // 
            this.WoPLink.Location = new System.Drawing.Point(169, 261);
            this.WoPLink.Name = "WoPLink";
            this.WoPLink.Size = new System.Drawing.Size(161, 23);
            this.WoPLink.TabIndex = 45;
            this.WoPLink.TabStop = true;
            this.WoPLink.Text = "World of Players";
            this.WoPLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WoPLinkClicked);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(3, 261);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(157, 17);
            this.label47.TabIndex = 43;
            this.label47.Text = "World of Players (German)";
            // 
            // LTCLink
            // 
            this.LTCLink.Location = new System.Drawing.Point(169, 216);
            this.LTCLink.Name = "LTCLink";
            this.LTCLink.Size = new System.Drawing.Size(161, 23);
            this.LTCLink.TabIndex = 29;
            this.LTCLink.TabStop = true;
            this.LTCLink.Text = "Les Terres Cendres";
            this.LTCLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LTCLinkClicked);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(3, 216);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(137, 17);
            this.label39.TabIndex = 34;
            this.label39.Text = "Morrowind 3E433 (French)";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(28, 356);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(405, 26);
            this.label45.TabIndex = 40;
            this.label45.Text = "An up and coming English mod site also specializing in mods for Morroblivion.";
            // 
            // MorroblivionLink
            // 
            this.MorroblivionLink.Location = new System.Drawing.Point(169, 339);
            this.MorroblivionLink.Name = "MorroblivionLink";
            this.MorroblivionLink.Size = new System.Drawing.Size(161, 23);
            this.MorroblivionLink.TabIndex = 41;
            this.MorroblivionLink.TabStop = true;
            this.MorroblivionLink.Text = "Ressurection of Morrowind";
            this.MorroblivionLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MorroblivionLinkClicked);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(3, 339);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(157, 17);
            this.label44.TabIndex = 39;
            this.label44.Text = "The Ressurection of Morrowind";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(28, 318);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(405, 21);
            this.label43.TabIndex = 38;
            this.label43.Text = "An English mod site specializing in all things Morroblivion.";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(27, 190);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(406, 38);
            this.label41.TabIndex = 36;
            this.label41.Text = "The official thread of the Morroblivion converter, and home to its creator, Galadr" +
                "ielle. Post comments, suggestions, and encouragement for the converter here.";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(3, 301);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(137, 17);
            this.label40.TabIndex = 35;
            this.label40.Text = "The Return of Morrowind";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(3, 173);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(137, 17);
            this.label38.TabIndex = 33;
            this.label38.Text = "Official Thread (French)";
            // 
            // GRWNLink
            // 
            this.GRWNLink.Location = new System.Drawing.Point(169, 301);
            this.GRWNLink.Name = "GRWNLink";
            this.GRWNLink.Size = new System.Drawing.Size(161, 23);
            this.GRWNLink.TabIndex = 31;
            this.GRWNLink.TabStop = true;
            this.GRWNLink.Text = "Return of Morrowind";
            this.GRWNLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.GRWNLinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(259, 193);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(161, 23);
            this.linkLabel3.TabIndex = 30;
            // 
            // WiwilandLink
            // 
            this.WiwilandLink.Location = new System.Drawing.Point(169, 173);
            this.WiwilandLink.Name = "WiwilandLink";
            this.WiwilandLink.Size = new System.Drawing.Size(161, 23);
            this.WiwilandLink.TabIndex = 28;
            this.WiwilandLink.TabStop = true;
            this.WiwilandLink.Text = "Wiwiland";
            this.WiwilandLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WiwilandLinkClicked);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(191, 9);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(89, 43);
            this.label36.TabIndex = 27;
            this.label36.Text = "Morroblivion GUI\r\nv .8\r\nby Lorekeeper";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(107, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(87, 43);
            this.label35.TabIndex = 26;
            this.label35.Text = "NIF Converter\r\nv 1.08\r\nby Obretec";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(12, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 43);
            this.label21.TabIndex = 25;
            this.label21.Text = "ESP Converter\r\nv .98x\r\nby ";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(3, 150);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(169, 23);
            this.label37.TabIndex = 32;
            this.label37.Text = "Morroblivion Resources:";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(358, 388);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 49;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // AboutForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 423);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.SavantLink);
            this.Controls.Add(this.ObretecLink2);
            this.Controls.Add(this.ObretecLink1);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.WoPLink);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.LTCLink);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.MorroblivionLink);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.GRWNLink);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.WiwilandLink);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label37);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.TopMost = true;
            this.ResumeLayout(false);
		}
	}
}
