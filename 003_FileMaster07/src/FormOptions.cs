/*
 * Lets the user view and change the main form's import options and a table that maps file
 * extensions to editor programs. The constructor copies option values from the main form and loads
 * the editor table from Editors.xml in LaunchDir into two parallel arrays. The extension combo
 * sets m_CurrentIndex, and editor text edits and the Browse result are written into that slot. Add
 * and Del keep the arrays, the combo items and the DataSet rows in step. OK copies the options
 * back, rewrites the rows from the arrays and saves the XML; Cancel has no handler and writes
 * nothing.
 */
using System;

using System.Drawing;


using System.ComponentModel;

using System.Windows.Forms;

using System.Data;

namespace FileMaster07
{
	public class FormOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.CheckBox checkAutoCompress;
		private System.Windows.Forms.CheckBox checkAutoHash;
		private System.Windows.Forms.TextBox textImportFolder;
		private System.Windows.Forms.Label labelImportFolder;
		private System.Windows.Forms.Button buttonImportFolder;
		private System.Windows.Forms.Button buttonExportFolder;
		private System.Windows.Forms.Label labelExportFolder;
		private System.Windows.Forms.TextBox textExportFolder;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private System.Windows.Forms.ComboBox comboExtension;
		private System.Windows.Forms.TextBox textProgram;
		private System.Windows.Forms.Button buttonProgram;
		private System.Windows.Forms.Label labelExt;
		private System.Windows.Forms.Label labelProgram;
		/// <summary>
		/// Owning form: its option properties are read in the constructor and written back on OK,
		/// and its LaunchDir locates the editor files.
		/// </summary>
		private FileMasterForm m_MasterForm;
		private System.Windows.Forms.Button buttonAddExt;
		private System.Windows.Forms.Button buttonDelExt;

		private System.Data.DataSet m_ds;
		/// <summary>
		/// Parallel arrays: slot i in both holds one extension and its editor path. They are sized
		/// to the row count plus 20, so at most 20 additions fit before Add stops accepting.
		/// </summary>
		private string[] m_Extensions, m_Editors;
		/// <summary>
		/// Slot of the extension shown in the combo; editor edits are stored at this slot.
		/// </summary>
		private int m_CurrentIndex;
		private System.Windows.Forms.OpenFileDialog openFile;
		private System.Windows.Forms.GroupBox groupEditors;
		private System.Windows.Forms.CheckBox checkSavePath;
		/// <summary>
		/// Number of used slots at the front of the arrays; later slots are spare.
		/// </summary>
		private int m_NExtensions;

		public FormOptions(FileMasterForm masterForm)
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();

			m_MasterForm = masterForm;
			
			checkAutoCompress.Checked = masterForm.AutoCompressOption;
			checkAutoHash.Checked = masterForm.AutoHashOption;
			checkSavePath.Checked = masterForm.SavePathOption;
			textExportFolder.Text = masterForm.ExportFolder;
			textImportFolder.Text = masterForm.ImportFolder;

			m_ds = new DataSet();
			string mainPath = m_MasterForm.LaunchDir;
			// The schema is read first so the data loads into the tables and columns it defines.
			m_ds.ReadXmlSchema(mainPath + @"\Editors.xsd");
			m_ds.ReadXml(mainPath + @"\Editors.xml");
			int n = m_ds.Tables["Edit"].Rows.Count;
			m_NExtensions = n;
			// Example: 5 rows gives arrays of length 25.
			m_Extensions = new string[n+20];
			m_Editors = new string[n+20];
			for (int i = 0; i < n; ++i) 
			{
				object[] o = m_ds.Tables[0].Rows[i].ItemArray;
				// A row whose first column is null is skipped, leaving that slot null and out of
				// the combo.
				if (o[0] != System.DBNull.Value) 
				{
					m_Extensions[i] = o[0].ToString();
					m_Editors[i] = o[1].ToString();
					comboExtension.Items.Add(m_Extensions[i]);
				}				
			}
			// Selecting the first extension fires SelectedIndexChanged, which fills textProgram
			// with its editor.
			comboExtension.SelectedItem = m_Extensions[0];
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormOptions));
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.buttonAddExt = new System.Windows.Forms.Button();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.checkAutoCompress = new System.Windows.Forms.CheckBox();
			this.checkAutoHash = new System.Windows.Forms.CheckBox();
			this.textImportFolder = new System.Windows.Forms.TextBox();
			this.labelImportFolder = new System.Windows.Forms.Label();
			this.buttonImportFolder = new System.Windows.Forms.Button();
			this.buttonExportFolder = new System.Windows.Forms.Button();
			this.labelExportFolder = new System.Windows.Forms.Label();
			this.textExportFolder = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.comboExtension = new System.Windows.Forms.ComboBox();
			this.textProgram = new System.Windows.Forms.TextBox();
			this.buttonProgram = new System.Windows.Forms.Button();
			this.labelExt = new System.Windows.Forms.Label();
			this.labelProgram = new System.Windows.Forms.Label();
			this.groupEditors = new System.Windows.Forms.GroupBox();
			this.buttonDelExt = new System.Windows.Forms.Button();
			this.openFile = new System.Windows.Forms.OpenFileDialog();
			this.checkSavePath = new System.Windows.Forms.CheckBox();
			this.groupEditors.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonAddExt
			// 
			this.buttonAddExt.Location = new System.Drawing.Point(72, 16);
			this.buttonAddExt.Name = "buttonAddExt";
			this.buttonAddExt.Size = new System.Drawing.Size(32, 23);
			this.buttonAddExt.TabIndex = 15;
			this.buttonAddExt.Text = "Add";
			this.toolTip.SetToolTip(this.buttonAddExt, "Type the extension then press Add");
			this.buttonAddExt.Click += new System.EventHandler(this.buttonAddExt_Click);
			// 
			// checkAutoCompress
			// 
			this.checkAutoCompress.Location = new System.Drawing.Point(16, 8);
			this.checkAutoCompress.Name = "checkAutoCompress";
			this.checkAutoCompress.Size = new System.Drawing.Size(216, 24);
			this.checkAutoCompress.TabIndex = 0;
			this.checkAutoCompress.Text = "Compress when importing new files";
			// 
			// checkAutoHash
			// 
			this.checkAutoHash.Location = new System.Drawing.Point(16, 32);
			this.checkAutoHash.Name = "checkAutoHash";
			this.checkAutoHash.Size = new System.Drawing.Size(216, 24);
			this.checkAutoHash.TabIndex = 1;
			this.checkAutoHash.Text = "Hash graphic files when importing";
			// 
			// textImportFolder
			// 
			this.textImportFolder.Location = new System.Drawing.Point(16, 104);
			this.textImportFolder.Name = "textImportFolder";
			this.textImportFolder.Size = new System.Drawing.Size(416, 20);
			this.textImportFolder.TabIndex = 2;
			this.textImportFolder.Text = "";
			// 
			// labelImportFolder
			// 
			this.labelImportFolder.Location = new System.Drawing.Point(16, 88);
			this.labelImportFolder.Name = "labelImportFolder";
			this.labelImportFolder.Size = new System.Drawing.Size(136, 16);
			this.labelImportFolder.TabIndex = 3;
			this.labelImportFolder.Text = "Default Import Folder";
			// 
			// buttonImportFolder
			// 
			this.buttonImportFolder.Location = new System.Drawing.Point(440, 104);
			this.buttonImportFolder.Name = "buttonImportFolder";
			this.buttonImportFolder.TabIndex = 4;
			this.buttonImportFolder.Text = "Browse";
			this.buttonImportFolder.Click += new System.EventHandler(this.buttonImportFolder_Click);
			// 
			// buttonExportFolder
			// 
			this.buttonExportFolder.Location = new System.Drawing.Point(440, 152);
			this.buttonExportFolder.Name = "buttonExportFolder";
			this.buttonExportFolder.TabIndex = 7;
			this.buttonExportFolder.Text = "Browse";
			this.buttonExportFolder.Click += new System.EventHandler(this.buttonExportFolder_Click);
			// 
			// labelExportFolder
			// 
			this.labelExportFolder.Location = new System.Drawing.Point(16, 136);
			this.labelExportFolder.Name = "labelExportFolder";
			this.labelExportFolder.Size = new System.Drawing.Size(136, 16);
			this.labelExportFolder.TabIndex = 6;
			this.labelExportFolder.Text = "Default Export Folder";
			// 
			// textExportFolder
			// 
			this.textExportFolder.Location = new System.Drawing.Point(16, 152);
			this.textExportFolder.Name = "textExportFolder";
			this.textExportFolder.Size = new System.Drawing.Size(416, 20);
			this.textExportFolder.TabIndex = 5;
			this.textExportFolder.Text = "";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(152, 280);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.TabIndex = 8;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(288, 280);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 9;
			this.buttonCancel.Text = "Cancel";
			// 
			// comboExtension
			// 
			this.comboExtension.Location = new System.Drawing.Point(16, 48);
			this.comboExtension.Name = "comboExtension";
			this.comboExtension.Size = new System.Drawing.Size(128, 21);
			this.comboExtension.TabIndex = 10;
			this.comboExtension.SelectedIndexChanged += new System.EventHandler(this.comboExtension_SelectedIndexChanged);
			// 
			// textProgram
			// 
			this.textProgram.Location = new System.Drawing.Point(152, 48);
			this.textProgram.Name = "textProgram";
			this.textProgram.Size = new System.Drawing.Size(336, 20);
			this.textProgram.TabIndex = 11;
			this.textProgram.Text = "";
			this.textProgram.TextChanged += new System.EventHandler(this.textProgram_TextChanged);
			// 
			// buttonProgram
			// 
			this.buttonProgram.Location = new System.Drawing.Point(352, 16);
			this.buttonProgram.Name = "buttonProgram";
			this.buttonProgram.TabIndex = 12;
			this.buttonProgram.Text = "Browse";
			this.buttonProgram.Click += new System.EventHandler(this.buttonProgram_Click);
			// 
			// labelExt
			// 
			this.labelExt.Location = new System.Drawing.Point(8, 24);
			this.labelExt.Name = "labelExt";
			this.labelExt.Size = new System.Drawing.Size(56, 16);
			this.labelExt.TabIndex = 13;
			this.labelExt.Text = "Extension";
			this.labelExt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelProgram
			// 
			this.labelProgram.Location = new System.Drawing.Point(248, 24);
			this.labelProgram.Name = "labelProgram";
			this.labelProgram.Size = new System.Drawing.Size(96, 16);
			this.labelProgram.TabIndex = 14;
			this.labelProgram.Text = "Associated Editor";
			this.labelProgram.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupEditors
			// 
			this.groupEditors.Controls.Add(this.buttonDelExt);
			this.groupEditors.Controls.Add(this.buttonAddExt);
			this.groupEditors.Controls.Add(this.comboExtension);
			this.groupEditors.Controls.Add(this.labelExt);
			this.groupEditors.Controls.Add(this.textProgram);
			this.groupEditors.Controls.Add(this.labelProgram);
			this.groupEditors.Controls.Add(this.buttonProgram);
			this.groupEditors.Location = new System.Drawing.Point(16, 184);
			this.groupEditors.Name = "groupEditors";
			this.groupEditors.Size = new System.Drawing.Size(496, 80);
			this.groupEditors.TabIndex = 15;
			this.groupEditors.TabStop = false;
			this.groupEditors.Text = "Editors";
			// 
			// buttonDelExt
			// 
			this.buttonDelExt.Location = new System.Drawing.Point(112, 16);
			this.buttonDelExt.Name = "buttonDelExt";
			this.buttonDelExt.Size = new System.Drawing.Size(32, 23);
			this.buttonDelExt.TabIndex = 16;
			this.buttonDelExt.Text = "Del";
			this.buttonDelExt.Click += new System.EventHandler(this.buttonDelExt_Click);
			// 
			// checkSavePath
			// 
			this.checkSavePath.Location = new System.Drawing.Point(16, 56);
			this.checkSavePath.Name = "checkSavePath";
			this.checkSavePath.Size = new System.Drawing.Size(216, 24);
			this.checkSavePath.TabIndex = 16;
			this.checkSavePath.Text = "Preserve path when importing";
			this.toolTip.SetToolTip(this.checkSavePath, "Import the file using the path relative to the Default Import Folder");
			// 
			// FormOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(520, 318);
			this.Controls.Add(this.checkSavePath);
			this.Controls.Add(this.groupEditors);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonExportFolder);
			this.Controls.Add(this.labelExportFolder);
			this.Controls.Add(this.textExportFolder);
			this.Controls.Add(this.buttonImportFolder);
			this.Controls.Add(this.labelImportFolder);
			this.Controls.Add(this.textImportFolder);
			this.Controls.Add(this.checkAutoHash);
			this.Controls.Add(this.checkAutoCompress);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormOptions";
			this.Text = "File Master 07 - Options";
			this.groupEditors.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			m_MasterForm.AutoCompressOption = checkAutoCompress.Checked;
			m_MasterForm.AutoHashOption = checkAutoHash.Checked;
			m_MasterForm.SavePathOption = checkSavePath.Checked;
			m_MasterForm.ExportFolder = textExportFolder.Text;
			m_MasterForm.ImportFolder = textImportFolder.Text;
			string[] newArray = new string[2];

			// Rows are matched to slots by position, not by extension, so the shifting done by Del
			// and the rows appended by Add line up here.
			for (int i = 0; i < m_NExtensions; ++i) 
			{
				newArray[0] = m_Extensions[i];
				newArray[1] = m_Editors[i];
				m_ds.Tables[0].Rows[i].ItemArray = newArray;
			}
			// Only the data is written back to the file read at startup; the schema file is left
			// as it is.
			m_ds.WriteXml(m_MasterForm.LaunchDir + @"\Editors.xml");
		}

		private void buttonImportFolder_Click(object sender, System.EventArgs e)
		{
			folderBrowser.SelectedPath = textImportFolder.Text;
			folderBrowser.ShowNewFolderButton = true;
			folderBrowser.Description = "Select the default import folder";
			DialogResult result = folderBrowser.ShowDialog(this);
			if(result == DialogResult.OK)
			{
				textImportFolder.Text = folderBrowser.SelectedPath;
			}
			folderBrowser.Dispose();
		}

		private void buttonExportFolder_Click(object sender, System.EventArgs e)
		{
			folderBrowser.SelectedPath = textExportFolder.Text;
			folderBrowser.ShowNewFolderButton = true;
			folderBrowser.Description = "Select the default export folder";
			DialogResult result = folderBrowser.ShowDialog(this);
			if(result == DialogResult.OK)
			{
				textExportFolder.Text = folderBrowser.SelectedPath;
			}
			folderBrowser.Dispose();
		}

		private void comboExtension_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Removing the selected item leaves no selection for a moment.
			if (comboExtension.SelectedIndex < 0)
				return;
			// The combo index is used directly as the array slot, so the combo's item order must
			// match the array order.
			m_CurrentIndex = comboExtension.SelectedIndex;
			textProgram.Text = m_Editors[m_CurrentIndex];
		}

		private void textProgram_TextChanged(object sender, System.EventArgs e)
		{
			// Fires on every keystroke and also when code sets textProgram.Text, storing the value
			// into the current slot.
			m_Editors[m_CurrentIndex] = textProgram.Text;
		}

		private void buttonAddExt_Click(object sender, System.EventArgs e)
		{
			// Adds only when a spare slot remains, the typed text starts with a dot, and it
			// differs from the currently selected extension.
			if (m_NExtensions < m_Extensions.Length  
				&& comboExtension.Text.StartsWith(".")
				&& comboExtension.Text != m_Extensions[m_CurrentIndex]) 
			{
				m_Extensions[m_NExtensions] = comboExtension.Text;
				m_Editors[m_NExtensions] = "";
				// The slot is set before the text is cleared, so the TextChanged handler writes
				// the empty editor into the new slot and not the old one.
				m_CurrentIndex = m_NExtensions;
				textProgram.Text = m_Editors[m_NExtensions];
				comboExtension.Items.Add(m_Extensions[m_NExtensions]);
				m_NExtensions++;
				comboExtension.SelectedIndex = m_CurrentIndex;
				string[] newArray = new string[2];
				newArray[0] = m_Extensions[m_CurrentIndex];
				newArray[1] = m_Editors[m_CurrentIndex];
				// The appended row keeps the DataSet row count equal to m_NExtensions for the
				// position-based copy on OK.
				m_ds.Tables[0].Rows.Add(newArray); 
			}
		}

		private void buttonDelExt_Click(object sender, System.EventArgs e)
		{
			comboExtension.Items.Remove(m_Extensions[m_CurrentIndex]);
			// Later slots shift down one. Example: with 4 entries and slot 1 deleted, slots 2 and
			// 3 move to 1 and 2, and the count becomes 3.
			for (int i = m_CurrentIndex; i < m_NExtensions - 1; ++i) 
			{
				m_Extensions[i] = m_Extensions[i+1];
				m_Editors[i] = m_Editors[i+1];
			}
			m_NExtensions--;
			// Deleting the last slot moves the selection to the new last slot.
			if (m_CurrentIndex == m_NExtensions) 
			{
				m_CurrentIndex--;
			}
			comboExtension.SelectedIndex = m_CurrentIndex;
			// The last row is deleted rather than the matching one, because OK rewrites rows 0 to
			// N-1 from the already shifted arrays.
			m_ds.Tables[0].Rows[m_NExtensions].Delete();
		}

		private void buttonProgram_Click(object sender, System.EventArgs e)
		{
			// The dialog opens in Program Files with the .exe filter selected first.
			openFile.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
			openFile.Filter = "executables |*.exe|all files |*";
			openFile.FilterIndex = 1;
			openFile.RestoreDirectory = true;
			openFile.Title = "Select Editor";
			DialogResult result = openFile.ShowDialog(this);
			if(result == DialogResult.OK)
			{
				textProgram.Text = openFile.FileName;
				m_Editors[m_CurrentIndex] = textProgram.Text;
			}
			openFile.Dispose();
		}
	}
}
