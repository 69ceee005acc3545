/*
 * Shows a fixed-size dialog whose label gives the running assembly's name and version, read by
 * reflection once the controls exist; OK or Enter closes it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GetIconFromImage
{
	/// <summary>
	/// show the program's name and version
	/// </summary>
	public class VersionForm : Form
	{
		private Label m_VersionLabel;
		private Button m_OkButton;

		public VersionForm()
		{
			// Must run first, since it creates the label written below.
			this.InitializeComponent();

			AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
			this.m_VersionLabel.Text = assemblyName.Name + " Version " + assemblyName.Version;
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void InitializeComponent()
		{
			this.m_VersionLabel = new Label();
			this.m_OkButton = new Button();
			this.SuspendLayout();
			// 
			// m_VersionLabel
			// 
			this.m_VersionLabel.AutoSize = true;
			this.m_VersionLabel.Location = new Point(12, 20);
			this.m_VersionLabel.Name = "m_VersionLabel";
			// 
			// m_OkButton
			// 
			this.m_OkButton.Location = new Point(197, 60);
			this.m_OkButton.Name = "m_OkButton";
			this.m_OkButton.Size = new Size(75, 23);
			this.m_OkButton.Text = "OK";
			this.m_OkButton.UseVisualStyleBackColor = true;
			this.m_OkButton.Click += new EventHandler(this.OkButton_Click);
			// 
			// VersionForm
			// 
			this.AcceptButton = this.m_OkButton;
			this.ClientSize = new Size(284, 95);
			this.Controls.Add(this.m_VersionLabel);
			this.Controls.Add(this.m_OkButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VersionForm";
			this.Text = "Version";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
