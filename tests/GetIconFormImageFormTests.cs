/*
 * Exercises the main window as built by its own constructor, reaching its private fields and
 * methods by reflection through GetField and Invoke. xUnit makes a fresh instance, and so a fresh
 * form, for each test and disposes it afterwards. Tests fill the form's icon DataTable directly,
 * then check the grid, the output list built from the table, image resizing, file dropping, the
 * version window and the help PDFs beside the program.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GetIconFromImage.Tests
{
	/// <summary>
	/// The jobs of the main window, through the form built by its own constructor. Handlers that
	/// open a dialog are left out; the private methods behind them are called by reflection.
	/// </summary>
	public class GetIconFormImageFormTests : IDisposable
	{
		private readonly GetIconFormImageForm m_Form = new GetIconFormImageForm();

		public void Dispose()
		{
			this.m_Form.Dispose();
		}

		private T GetField<T>(string name)
		{
			// The name must match a private instance field exactly; otherwise GetField returns
			// null and the call throws.
			return (T)typeof(GetIconFormImageForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.m_Form);
		}

		private object Invoke(string name, params object[] args)
		{
			// Reflection writes out parameters back into the same args array, which is how the
			// GetIconOutputData tests read their result from args[1].
			return typeof(GetIconFormImageForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.m_Form, args);
		}

		[Fact]
		public void Window_BuildsWithItsResourcesAndShowsIconTableInTheGrid()
		{
			// The form is never shown, so its load handler is called by hand.
			this.Invoke("GetIconFormImageForm_Load", this.m_Form, EventArgs.Empty);
			// Table columns run width, height, text, file; row 0 becomes 32, 16, "small", "a.ico".
			this.GetField<DataTable>("m_IconDataTable").Rows.Add(32, 16, "small", "a.ico");
			DataGridViewClass grid = this.GetField<DataGridViewClass>("m_DataGridViewClass");
			// The grid binds to its data source once its handle is made.
			Assert.NotEqual(IntPtr.Zero, grid.Handle);

			Assert.False(string.IsNullOrEmpty(this.m_Form.Text));
			Assert.False(string.IsNullOrEmpty(this.GetField<ToolTip>("m_toolTip").GetToolTip(this.GetField<Button>("m_ConvertButton"))));
			// The grid lists the file column first, so row 0 reads "a.ico", 32, 16, "small".
			Assert.Equal(new object[] { "a.ico", 32, 16, "small" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
		}

		[Fact]
		public void GetIconOutputData_GivesEachRowsSizeAndFileInTheFolder()
		{
			this.GetField<DataTable>("m_IconDataTable").Rows.Add(32, 16, null, "a.ico");
			// The second slot is the out parameter and receives the built icon array.
			object[] args = { "out", null };

			Assert.True((bool)this.Invoke("GetIconOutputData", args));
			GetIconFormImageForm.IconClass icon = ((GetIconFormImageForm.IconClass[])args[1]).Single();
			Assert.Equal(32, icon.with);
			Assert.Equal(16, icon.height);
			Assert.Equal("out" + Path.DirectorySeparatorChar + "a.ico", icon.IconFile);
		}

		[Fact]
		public void GetIconOutputData_FailsOnAnEmptyTableOrAnEmptyCell()
		{
			// With no rows at all, the call returns false.
			object[] args = { "out", null };
			Assert.False((bool)this.Invoke("GetIconOutputData", args));

			// A row with a null file cell also makes it return false.
			this.GetField<DataTable>("m_IconDataTable").Rows.Add(32, 32, null, null);
			Assert.False((bool)this.Invoke("GetIconOutputData", args));
		}

		[Fact]
		public void GetResizeImage_StretchesThePictureToTheAskedSize()
		{
			using (Bitmap picture = new Bitmap(100, 50))
			using (Bitmap icon = (Bitmap)this.Invoke("GetResizeImage", picture, 48, 32))
			{
				Assert.Equal(new Size(48, 32), icon.Size);
			}
		}

		[Fact]
		public void DroppedFile_IsShownAndADropOfNoFileIsIgnored()
		{
			// A real 20 by 10 PNG is written so the drop has a file to load.
			string file = Path.Combine(Path.GetTempPath(), "GetIconFromImageDrop.png");
			using (Bitmap picture = new Bitmap(20, 10))
			{
				picture.Save(file, ImageFormat.Png);
			}
			PictureBox pictureBox = this.GetField<PictureBox>("m_pictureBox");

			// A drop that carries only text holds no file list, so no image is loaded.
			this.Invoke("PictureBox_DragDrop", pictureBox,
				new DragEventArgs(new DataObject(DataFormats.Text, "a.png"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			Assert.Null(pictureBox.Image);

			this.Invoke("PictureBox_DragDrop", pictureBox,
				new DragEventArgs(new DataObject(DataFormats.FileDrop, new string[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			Assert.Equal(new Size(20, 10), pictureBox.Image.Size);
		}

		[Fact]
		public void Version_OpensAWindowWithTheProgramsVersion()
		{
			this.Invoke("VersionToolStripMenuItem_Click", null, EventArgs.Empty);

			// Single fails unless exactly one VersionForm is open.
			VersionForm versionForm = Application.OpenForms.OfType<VersionForm>().Single();
			string version = typeof(VersionForm).Assembly.GetName().Version.ToString();
			Assert.Contains(versionForm.Controls.Cast<Control>(), control => control.Text.Contains(version));
			versionForm.Close();
		}

		[Fact]
		public void Help_FindsAPdfForEachLanguageInThePropertiesFolderBesideTheProgram()
		{
			string propertiesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Properties");

			foreach (string langsuffix in new string[] { "en", "ja", "zh" })
			{
				// Every PDF file begins with the "%PDF-" header, so this checks each of en, ja and
				// zh has a real PDF.
				Assert.StartsWith("%PDF-", File.ReadAllText(Path.Combine(propertiesPath, langsuffix + "Help.pdf")));
			}
		}
	}
}
