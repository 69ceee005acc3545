/*
 * Turns one picture into a set of icon files, one per row of a grid. The picture comes from a file
 * dialog, a dropped file or the clipboard, and the picture box holds it. The grid is bound to a
 * data table that gives each icon's width, height and file name. Converting asks for an output
 * folder, turns the rows into IconClass entries, scales the picture to each size and saves each
 * result as an icon. The table can be written to XML and read back, and the help item opens a PDF
 * chosen by the UI language.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Threading;

namespace GetIconFromImage
{
	public class GetIconFormImageForm : Form
	{
		/// <summary>
		/// One output icon: the full target path and the size in pixels, taken from a single table
		/// row.
		/// </summary>
		public class IconClass
		{
			public string IconFile;
			public int with;
			public int height;
		}

		private IContainer components;
		private Button m_ConvertButton;
		private GroupBox groupBox1;
		private Button m_SaveButton;
		private Button m_ReadButton;
		private GroupBox groupBox2;
		private SplitContainer splitContainer1;
		private PictureBox m_pictureBox;
		private Button m_InputFileButton;
		private FolderBrowserDialog m_FolderBrowserDialog;
		private DataGridViewClass m_DataGridViewClass;
		private DataSet m_DataSet;
		private DataTable m_IconDataTable;
		private DataColumn m_WithDataColumn;
		private DataColumn m_HeightDataColumn;
		private DataColumn m_RemarkDataColumn;
		private DataColumn m_FileNameDataColumn;
		private ContextMenuStrip m_PictureContextMenuStrip;
		private ToolStripMenuItem m_PastePictureToolStripMenuItem;
		private MenuStrip m_MenuStrip;
		private ToolStripMenuItem m_HelpToolStripMenuItem;
		private ToolStripMenuItem m_helpToolStripMenuItem1;
		private ToolStripMenuItem m_VersionToolStripMenuItem;
		private DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn withDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn heightDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn remarkDataGridViewTextBoxColumn;
		private Panel panel1;
		private ToolTip m_toolTip;
		private Label label1;

		public GetIconFormImageForm()
		{
			this.InitializeComponent();

			// The DragEnter and DragDrop handlers are wired in InitializeComponent, so dropping a
			// file on the box loads it through ShowImage.
			this.m_pictureBox.AllowDrop = true;
		}

		/// <summary>
		/// Stretches the whole source to exactly the requested size, so the aspect ratio is not
		/// kept. For example, a 200x100 picture asked for at 32x32 is squeezed sideways. The caller
		/// owns the returned bitmap and must dispose it.
		/// </summary>
		private Bitmap GetResizeImage(Bitmap sourceImage, int ResizeWidth, int ResizeHeight)
		{
			Bitmap imageResize = new Bitmap(ResizeWidth, ResizeHeight);
			Graphics graphics = Graphics.FromImage(imageResize);
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			graphics.DrawImage(sourceImage, 0, 0, ResizeWidth, ResizeHeight);
			graphics.Dispose();

			return imageResize;
		}

		/// <summary>
		/// Returns false if the table is empty or if any row lacks a height, width or file name. It
		/// stops at the first such row, and the caller then drops the partly filled array. The path
		/// is folder plus separator plus name, so "C:\out" and "a.ico" give "C:\out\a.ico". The
		/// Remark column is ignored.
		/// </summary>
		private bool GetIconOutputData(string SaveFolder, out IconClass[] IconData)
		{
			bool bRet = true;
			IconData = null;
			if (this.m_IconDataTable.Rows.Count > 0)
			{
				IconData = new IconClass[this.m_IconDataTable.Rows.Count];
				for (int i = 0; i < this.m_IconDataTable.Rows.Count; i++)
				{
					if (this.m_IconDataTable.Rows[i][this.m_HeightDataColumn] == DBNull.Value ||
						this.m_IconDataTable.Rows[i][this.m_WithDataColumn] == DBNull.Value ||
						this.m_IconDataTable.Rows[i][this.m_FileNameDataColumn] == DBNull.Value)
					{
						bRet = false;
						break;
					}
					IconData[i] = new IconClass();
					IconData[i].height = (int)this.m_IconDataTable.Rows[i][this.m_HeightDataColumn];
					IconData[i].with = (int)this.m_IconDataTable.Rows[i][this.m_WithDataColumn];
					IconData[i].IconFile =
						SaveFolder + Path.DirectorySeparatorChar + (string)this.m_IconDataTable.Rows[i][this.m_FileNameDataColumn];
				}
			}
			else
			{
				bRet = false;
			}
			return bRet;
		}

		private void ConvertButton1_Click(object sender, EventArgs e)
		{
			try
			{
				// An empty string means no picture was loaded or the folder dialog was cancelled,
				// so nothing is written.
				string SaveFolder = this.GetInputImageAndSavePath();
				if (string.IsNullOrEmpty(SaveFolder))
				{
					return;
				}
				IconClass[] IconData;

				// The displayed image is used directly and is not disposed here, because the
				// picture box still shows it.
				Bitmap SourceImage = (Bitmap)this.m_pictureBox.Image;
				if (this.GetIconOutputData(SaveFolder, out IconData))
				{
					//output icon
					for (int i = 0; i < IconData.Length; i++)
					{
						Bitmap resizeImage = this.GetResizeImage(SourceImage, IconData[i].with, IconData[i].height);
						// GetHicon makes a native icon handle from the scaled bitmap, and the Icon
						// wraps that handle so Save can write it out.
						Icon icon = Icon.FromHandle(resizeImage.GetHicon());

						// FileMode.Create overwrites any existing file with the same name.
						Stream fileStream = new FileStream(IconData[i].IconFile, FileMode.Create, FileAccess.Write);
						icon.Save(fileStream);
						fileStream.Close();

						resizeImage.Dispose();
						icon.Dispose();
					}

					//終了メッセージ
					if (MessageBox.Show(Properties.Resources.EndMessage,
						Properties.Resources.MessageTitleInfor,
						MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
					{
						//結果表示
						Process.Start("EXPLORER.EXE", "\"" + SaveFolder + "\"");
					}

				}
				else
				{
					MessageBox.Show(Properties.Resources.IconInformation, Properties.Resources.MessageTitleError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}
			catch (Exception ex)
			{
				// Any error inside the loop, such as a zero width that makes the Bitmap
				// constructor throw or a file that cannot be written, ends the loop. Icons already
				// saved stay on disk.
				MessageBox.Show(ex.Message, Properties.Resources.MessageTitleError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private string GetInputImageAndSavePath()
		{
			string folder = string.Empty;

			try
			{
				this.m_FolderBrowserDialog.Description = Properties.Resources.BrowserDialogDescription;
				// Because of the short circuit, the file dialog opens only when no picture is
				// loaded. If that dialog is cancelled or the file fails to load, the method stops
				// with a message.
				if (this.m_pictureBox.Image == null && this.GetShowFile() == false)
				{
					//Imageファイル指定がないため処理を中断
					MessageBox.Show(Properties.Resources.MustSetPictureFileMes,
						Properties.Resources.MessageTitleError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return folder;
				}
				else
				{
					//OutputFolder処理
					if (this.m_FolderBrowserDialog.ShowDialog() == DialogResult.OK)
					{
						// If the dialog is cancelled, folder stays empty, and the caller treats
						// that as a stop.
						folder = this.m_FolderBrowserDialog.SelectedPath;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.MessageTitleError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return folder;
		}

        /// <summary>
        /// show image
        /// </summary>
		private void ShowButton_Click(object sender, EventArgs e)
		{
			this.GetShowFile();
		}

		/// <summary>
		/// True only when the user chose a file and ShowImage loaded it.
		/// </summary>
		private bool GetShowFile()
		{
			bool bRet = false;
			OpenFileDialog opendialog = new OpenFileDialog();
			opendialog.Filter = "All File|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
			opendialog.Title = Properties.Resources.ImagefileButtonTitle;
			if (opendialog.ShowDialog() == DialogResult.OK)
			{
				bRet = this.ShowImage(opendialog.FileName);
			}
			return bRet;
		}

		private bool ShowImage(string imageFile)
		{
			bool bRet = false;
			try
			{
				Bitmap image = new Bitmap(imageFile);
				// The picture it replaces is released.
				Image oldImage = this.m_pictureBox.Image;
				// The new image goes into the box before the old one is disposed, so the box never
				// holds a disposed image.
				this.m_pictureBox.Image = image;
				if (oldImage != null)
				{
					oldImage.Dispose();
				}
				bRet = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.MessageTitleError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return bRet;
		}

        /// <summary>
        /// save icon settings to hard disk
        /// </summary>
		private void SaveIconSettingButton_Click(object sender, EventArgs e)
		{
			SaveFileDialog savedialog = new SaveFileDialog();
			savedialog.Title = Properties.Resources.SaveButtonTitle;
			savedialog.DefaultExt = "xml";
			savedialog.Filter = "XML File|*.xml";
			if (savedialog.ShowDialog() == DialogResult.OK)
			{
				// WriteXml stores the rows under the table name IconTable and its column names.
				// ReadIconSettingButton_Click reads the file back by the same names.
				this.m_IconDataTable.WriteXml(savedialog.FileName);
			}
		}

        /// <summary>
        /// read icon settings
        /// </summary>
		private void ReadIconSettingButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog opendialog = new OpenFileDialog();
			opendialog.Title = Properties.Resources.ReadXMLTitle;
			opendialog.DefaultExt = "xml";
			opendialog.Filter = "XML File|*.xml";
			if (opendialog.ShowDialog() == DialogResult.OK)
			{
				// The table is cleared first so loaded rows replace the current ones instead of
				// being added to them. A file that fails to load brings the current rows back.
				DataTable iconDataTable = this.m_IconDataTable.Copy();
				try
				{
					this.m_IconDataTable.Clear();
					this.m_IconDataTable.ReadXml(opendialog.FileName);
				}
				catch (Exception ex)
				{
					this.m_IconDataTable.Clear();
					// Merge puts back the rows copied before the load, so a bad file leaves the
					// grid as it was.
					this.m_IconDataTable.Merge(iconDataTable);
					MessageBox.Show(ex.Message, Properties.Resources.MessageTitleError,
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void PastePictureToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Clipboard.ContainsImage())
			{
				Image image = Clipboard.GetImage();
				// The old image is swapped out and disposed in the same order as in ShowImage.
				if (image != null)
				{
					Image oldImage = this.m_pictureBox.Image;
					this.m_pictureBox.Image = image;
					if (oldImage != null)
					{
						oldImage.Dispose();
					}
				}
			}
		}

		private void HelpToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				string currentPath = Application.StartupPath;
				string propertiesPath = currentPath + Path.DirectorySeparatorChar + "Properties" + Path.DirectorySeparatorChar;

				string langsuffix;
				// Japanese LCIDs map to "ja", the Chinese LCIDs listed map to "zh", and every
				// other culture maps to "en". For example, 0x0411 opens Properties\jaHelp.pdf
				// under the startup folder.
				switch (Thread.CurrentThread.CurrentUICulture.LCID)
				{
					case 0x0011:
					case 0x0411:
						langsuffix = "ja";
						break;
					case 0x0004:
					case 0x0404:
					case 0x0804:
					case 0x0c04:
					case 0x1004:
					case 0x1404:
					case 0x7804:
					case 0x7c04:
						langsuffix = "zh";
						break;
					default:
						langsuffix = "en";
						break;
				}
				// The PDF opens through its shell file association. A missing file or viewer ends
				// up in the catch below.
				Process.Start(propertiesPath + langsuffix + "Help.pdf");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.MessageTitleError,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Shown without a modal wait, so the main window stays usable.
			VersionForm versionform = new VersionForm();
			versionform.Show();
		}

		private void GetIconFormImageForm_Load(object sender, EventArgs e)
		{
			this.m_toolTip.SetToolTip(this.m_ReadButton, Properties.Resources.ToolTipReadIconSetting);
			this.m_toolTip.SetToolTip(this.m_SaveButton, Properties.Resources.ToolTipSaveIconSetting);
			this.m_toolTip.SetToolTip(this.m_pictureBox, Properties.Resources.ToolTipPicture);
			this.m_toolTip.SetToolTip(this.m_ConvertButton, Properties.Resources.ToolTipConvertButton);
			this.m_toolTip.SetToolTip(this.m_InputFileButton, Properties.Resources.ToolTipFile);
			this.m_PastePictureToolStripMenuItem.ToolTipText = Properties.Resources.PastePicture;

		}

		private void PictureBox_DragDrop(object sender, DragEventArgs e)
		{
			// Only the first dropped file is used. A drop that carries no file list gives null and
			// is ignored.
			string[] vPath = e.Data.GetData(DataFormats.FileDrop) as string[];
			if (vPath != null && vPath.GetLength(0) > 0)
			{
				this.ShowImage(vPath[0]);
			}
		}

		private void PictureBox_DragEnter(object sender, DragEventArgs e)
		{
			// Copy is offered for any dragged data. Drops that are not files then do nothing in
			// PictureBox_DragDrop.
			e.Effect = DragDropEffects.Copy;
		}

		private void DataGridViewClass_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
		{
			// Every cell shows the same tooltip.
			e.ToolTipText = Properties.Resources.ToolTipDataView;
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the context menu and the tooltip, so both are released here.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is bound to member "IconTable" of the data set, with column auto-generation
		/// off. Each grid column's DataPropertyName must match a table column name ("File Name",
		/// "With", "Height", "Remark") or its cells stay empty. With and Height are typed int so
		/// the casts in GetIconOutputData succeed.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GetIconFormImageForm));
			this.splitContainer1 = new SplitContainer();
			this.m_DataGridViewClass = new DataGridViewClass();
			this.fileNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.withDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.heightDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.remarkDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.m_DataSet = new DataSet();
			this.m_IconDataTable = new DataTable();
			this.m_WithDataColumn = new DataColumn();
			this.m_HeightDataColumn = new DataColumn();
			this.m_RemarkDataColumn = new DataColumn();
			this.m_FileNameDataColumn = new DataColumn();
			this.m_pictureBox = new PictureBox();
			this.m_PictureContextMenuStrip = new ContextMenuStrip(this.components);
			this.m_PastePictureToolStripMenuItem = new ToolStripMenuItem();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.m_InputFileButton = new Button();
			this.m_ConvertButton = new Button();
			this.groupBox1 = new GroupBox();
			this.m_SaveButton = new Button();
			this.m_ReadButton = new Button();
			this.groupBox2 = new GroupBox();
			this.m_FolderBrowserDialog = new FolderBrowserDialog();
			this.m_MenuStrip = new MenuStrip();
			this.m_HelpToolStripMenuItem = new ToolStripMenuItem();
			this.m_helpToolStripMenuItem1 = new ToolStripMenuItem();
			this.m_VersionToolStripMenuItem = new ToolStripMenuItem();
			this.m_toolTip = new ToolTip(this.components);
			((ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)(this.m_DataGridViewClass)).BeginInit();
			((ISupportInitialize)(this.m_DataSet)).BeginInit();
			((ISupportInitialize)(this.m_IconDataTable)).BeginInit();
			((ISupportInitialize)(this.m_pictureBox)).BeginInit();
			this.m_PictureContextMenuStrip.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.m_MenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.m_DataGridViewClass);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.m_pictureBox);
			this.splitContainer1.Panel2.Controls.Add(this.panel1);
			// 
			// m_DataGridViewClass
			// 
			this.m_DataGridViewClass.AutoGenerateColumns = false;
			this.m_DataGridViewClass.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.m_DataGridViewClass.Columns.AddRange(new DataGridViewColumn[] {
				this.fileNameDataGridViewTextBoxColumn,
				this.withDataGridViewTextBoxColumn,
				this.heightDataGridViewTextBoxColumn,
				this.remarkDataGridViewTextBoxColumn});
			this.m_DataGridViewClass.DataMember = "IconTable";
			this.m_DataGridViewClass.DataSource = this.m_DataSet;
			resources.ApplyResources(this.m_DataGridViewClass, "m_DataGridViewClass");
			this.m_DataGridViewClass.Name = "m_DataGridViewClass";
			this.m_DataGridViewClass.RowTemplate.Height = 21;
			this.m_DataGridViewClass.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(this.DataGridViewClass_CellToolTipTextNeeded);
			// 
			// fileNameDataGridViewTextBoxColumn
			// 
			this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "File Name";
			resources.ApplyResources(this.fileNameDataGridViewTextBoxColumn, "fileNameDataGridViewTextBoxColumn");
			this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
			// 
			// withDataGridViewTextBoxColumn
			// 
			this.withDataGridViewTextBoxColumn.DataPropertyName = "With";
			resources.ApplyResources(this.withDataGridViewTextBoxColumn, "withDataGridViewTextBoxColumn");
			this.withDataGridViewTextBoxColumn.Name = "withDataGridViewTextBoxColumn";
			// 
			// heightDataGridViewTextBoxColumn
			// 
			this.heightDataGridViewTextBoxColumn.DataPropertyName = "Height";
			resources.ApplyResources(this.heightDataGridViewTextBoxColumn, "heightDataGridViewTextBoxColumn");
			this.heightDataGridViewTextBoxColumn.Name = "heightDataGridViewTextBoxColumn";
			// 
			// remarkDataGridViewTextBoxColumn
			// 
			this.remarkDataGridViewTextBoxColumn.DataPropertyName = "Remark";
			resources.ApplyResources(this.remarkDataGridViewTextBoxColumn, "remarkDataGridViewTextBoxColumn");
			this.remarkDataGridViewTextBoxColumn.Name = "remarkDataGridViewTextBoxColumn";
			// 
			// m_DataSet
			// 
			this.m_DataSet.DataSetName = "IconDataSet";
			this.m_DataSet.Tables.AddRange(new DataTable[] {
				this.m_IconDataTable});
			// 
			// m_IconDataTable
			// 
			this.m_IconDataTable.Columns.AddRange(new DataColumn[] {
				this.m_WithDataColumn,
				this.m_HeightDataColumn,
				this.m_RemarkDataColumn,
				this.m_FileNameDataColumn});
			this.m_IconDataTable.TableName = "IconTable";
			// 
			// m_WithDataColumn
			// 
			this.m_WithDataColumn.Caption = "With";
			this.m_WithDataColumn.ColumnName = "With";
			this.m_WithDataColumn.DataType = typeof(int);
			// 
			// m_HeightDataColumn
			// 
			this.m_HeightDataColumn.Caption = "Height";
			this.m_HeightDataColumn.ColumnName = "Height";
			this.m_HeightDataColumn.DataType = typeof(int);
			// 
			// m_RemarkDataColumn
			// 
			this.m_RemarkDataColumn.ColumnName = "Remark";
			// 
			// m_FileNameDataColumn
			// 
			this.m_FileNameDataColumn.Caption = "File Name";
			this.m_FileNameDataColumn.ColumnName = "File Name";
			// 
			// m_pictureBox
			// 
			this.m_pictureBox.ContextMenuStrip = this.m_PictureContextMenuStrip;
			resources.ApplyResources(this.m_pictureBox, "m_pictureBox");
			this.m_pictureBox.Name = "m_pictureBox";
			this.m_pictureBox.TabStop = false;
			this.m_pictureBox.DragDrop += new DragEventHandler(this.PictureBox_DragDrop);
			this.m_pictureBox.DragEnter += new DragEventHandler(this.PictureBox_DragEnter);
			// 
			// m_PictureContextMenuStrip
			// 
			this.m_PictureContextMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.m_PastePictureToolStripMenuItem});
			this.m_PictureContextMenuStrip.Name = "m_PictureContextMenuStrip";
			resources.ApplyResources(this.m_PictureContextMenuStrip, "m_PictureContextMenuStrip");
			// 
			// m_PastePictureToolStripMenuItem
			// 
			this.m_PastePictureToolStripMenuItem.Name = "m_PastePictureToolStripMenuItem";
			resources.ApplyResources(this.m_PastePictureToolStripMenuItem, "m_PastePictureToolStripMenuItem");
			this.m_PastePictureToolStripMenuItem.Click += new EventHandler(this.PastePictureToolStripMenuItem_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.m_InputFileButton);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// m_InputFileButton
			// 
			resources.ApplyResources(this.m_InputFileButton, "m_InputFileButton");
			this.m_InputFileButton.Name = "m_InputFileButton";
			this.m_InputFileButton.UseVisualStyleBackColor = true;
			this.m_InputFileButton.Click += new EventHandler(this.ShowButton_Click);
			// 
			// m_ConvertButton
			// 
			resources.ApplyResources(this.m_ConvertButton, "m_ConvertButton");
			this.m_ConvertButton.Name = "m_ConvertButton";
			this.m_ConvertButton.UseVisualStyleBackColor = true;
			this.m_ConvertButton.Click += new EventHandler(this.ConvertButton1_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.m_SaveButton);
			this.groupBox1.Controls.Add(this.m_ReadButton);
			this.groupBox1.Controls.Add(this.m_ConvertButton);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// m_SaveButton
			// 
			resources.ApplyResources(this.m_SaveButton, "m_SaveButton");
			this.m_SaveButton.Name = "m_SaveButton";
			this.m_SaveButton.UseVisualStyleBackColor = true;
			this.m_SaveButton.Click += new EventHandler(this.SaveIconSettingButton_Click);
			// 
			// m_ReadButton
			// 
			resources.ApplyResources(this.m_ReadButton, "m_ReadButton");
			this.m_ReadButton.Name = "m_ReadButton";
			this.m_ReadButton.UseVisualStyleBackColor = true;
			this.m_ReadButton.Click += new EventHandler(this.ReadIconSettingButton_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.splitContainer1);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// m_MenuStrip
			// 
			this.m_MenuStrip.Items.AddRange(new ToolStripItem[] {
				this.m_HelpToolStripMenuItem});
			resources.ApplyResources(this.m_MenuStrip, "m_MenuStrip");
			this.m_MenuStrip.Name = "m_MenuStrip";
			// 
			// m_HelpToolStripMenuItem
			// 
			this.m_HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.m_helpToolStripMenuItem1,
				this.m_VersionToolStripMenuItem});
			this.m_HelpToolStripMenuItem.Name = "m_HelpToolStripMenuItem";
			resources.ApplyResources(this.m_HelpToolStripMenuItem, "m_HelpToolStripMenuItem");
			// 
			// m_helpToolStripMenuItem1
			// 
			this.m_helpToolStripMenuItem1.Name = "m_helpToolStripMenuItem1";
			resources.ApplyResources(this.m_helpToolStripMenuItem1, "m_helpToolStripMenuItem1");
			this.m_helpToolStripMenuItem1.Click += new EventHandler(this.HelpToolStripMenuItem1_Click);
			// 
			// m_VersionToolStripMenuItem
			// 
			this.m_VersionToolStripMenuItem.Name = "m_VersionToolStripMenuItem";
			resources.ApplyResources(this.m_VersionToolStripMenuItem, "m_VersionToolStripMenuItem");
			this.m_VersionToolStripMenuItem.Click += new EventHandler(this.VersionToolStripMenuItem_Click);
			// 
			// GetIconFormImageForm
			// 
			this.AcceptButton = this.m_ConvertButton;
			this.AllowDrop = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.m_MenuStrip);
			this.MainMenuStrip = this.m_MenuStrip;
			this.Name = "GetIconFormImageForm";
			this.Load += new EventHandler(this.GetIconFormImageForm_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)(this.m_DataGridViewClass)).EndInit();
			((ISupportInitialize)(this.m_DataSet)).EndInit();
			((ISupportInitialize)(this.m_IconDataTable)).EndInit();
			((ISupportInitialize)(this.m_pictureBox)).EndInit();
			this.m_PictureContextMenuStrip.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.m_MenuStrip.ResumeLayout(false);
			this.m_MenuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}

}
