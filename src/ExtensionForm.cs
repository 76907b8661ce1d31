/*
 * Dialog that adds or edits an entry in PDFPrinterServer.zmienne.rozszerzenia and keeps
 * zmienne.rozszerzenia_mini in step with it. The parameterless constructor wires Accept to append
 * a new extension to both lists. The index constructor fills the boxes from the entry at that
 * index and wires Accept to overwrite that entry and its name in rozszerzenia_mini. Accept closes
 * with DialogResult.OK and Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace PDF_Print_Server_Setup
{
    public class ExtensionForm : Form
    {
        private IContainer components = null;
        private TextBox ExtensionNameBox;
        private TextBox ExtensionAppPathBox;
        private Button ExtensionAppBrowseBtn;
        private TextBox ExtensionParamsBeforeFileName;
        private TextBox ExtensionParamsBeforePrinterName;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button ExtensionAcceptBtn;
        private Button ExtensionCancelBtn;
        /// <summary>
        /// Null when the form is built for adding; set only by the index constructor, which also
        /// fixes indexToEdit.
        /// </summary>
        private PDFPrinterServer.extension extensionToEdit;
        /// <summary>
        /// Set only in edit mode, and used as a position in both rozszerzenia and
        /// rozszerzenia_mini, so the two lists must share indices.
        /// </summary>
        private int indexToEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ExtensionNameBox = new System.Windows.Forms.TextBox();
            this.ExtensionAppPathBox = new System.Windows.Forms.TextBox();
            this.ExtensionAppBrowseBtn = new System.Windows.Forms.Button();
            this.ExtensionParamsBeforeFileName = new System.Windows.Forms.TextBox();
            this.ExtensionParamsBeforePrinterName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ExtensionAcceptBtn = new System.Windows.Forms.Button();
            this.ExtensionCancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ExtensionNameBox
            // 
            this.ExtensionNameBox.Location = new System.Drawing.Point(130, 13);
            this.ExtensionNameBox.MaxLength = 4;
            this.ExtensionNameBox.Name = "ExtensionNameBox";
            this.ExtensionNameBox.Size = new System.Drawing.Size(100, 20);
            this.ExtensionNameBox.TabIndex = 0;
            // 
            // ExtensionAppPathBox
            // 
            this.ExtensionAppPathBox.Location = new System.Drawing.Point(130, 39);
            this.ExtensionAppPathBox.Name = "ExtensionAppPathBox";
            this.ExtensionAppPathBox.Size = new System.Drawing.Size(366, 20);
            this.ExtensionAppPathBox.TabIndex = 1;
            // 
            // ExtensionAppBrowseBtn
            // 
            this.ExtensionAppBrowseBtn.Location = new System.Drawing.Point(502, 34);
            this.ExtensionAppBrowseBtn.Name = "ExtensionAppBrowseBtn";
            this.ExtensionAppBrowseBtn.Size = new System.Drawing.Size(75, 30);
            this.ExtensionAppBrowseBtn.TabIndex = 2;
            this.ExtensionAppBrowseBtn.Text = "Przeglądaj...";
            this.ExtensionAppBrowseBtn.UseVisualStyleBackColor = true;
            this.ExtensionAppBrowseBtn.Click += new System.EventHandler(this.ExtensionAppBrowseBtn_Click);
            // 
            // ExtensionParamsBeforeFileName
            // 
            this.ExtensionParamsBeforeFileName.Location = new System.Drawing.Point(284, 101);
            this.ExtensionParamsBeforeFileName.Name = "ExtensionParamsBeforeFileName";
            this.ExtensionParamsBeforeFileName.Size = new System.Drawing.Size(212, 20);
            this.ExtensionParamsBeforeFileName.TabIndex = 3;
            // 
            // ExtensionParamsBeforePrinterName
            // 
            this.ExtensionParamsBeforePrinterName.Location = new System.Drawing.Point(284, 127);
            this.ExtensionParamsBeforePrinterName.Name = "ExtensionParamsBeforePrinterName";
            this.ExtensionParamsBeforePrinterName.Size = new System.Drawing.Size(212, 20);
            this.ExtensionParamsBeforePrinterName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Rozszerzenie pliku:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Ścieżka do aplikacji:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(242, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Parametry wywołania poprzedzające nazwę pliku:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Parametry wywołania poprzedzające nazwę drukarki:";
            // 
            // ExtensionAcceptBtn
            // 
            this.ExtensionAcceptBtn.Location = new System.Drawing.Point(421, 153);
            this.ExtensionAcceptBtn.Name = "ExtensionAcceptBtn";
            this.ExtensionAcceptBtn.Size = new System.Drawing.Size(75, 23);
            this.ExtensionAcceptBtn.TabIndex = 10;
            this.ExtensionAcceptBtn.Text = "Zastosuj";
            this.ExtensionAcceptBtn.UseVisualStyleBackColor = true;
            // 
            // ExtensionCancelBtn
            // 
            this.ExtensionCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExtensionCancelBtn.Location = new System.Drawing.Point(502, 153);
            this.ExtensionCancelBtn.Name = "ExtensionCancelBtn";
            this.ExtensionCancelBtn.Size = new System.Drawing.Size(75, 23);
            this.ExtensionCancelBtn.TabIndex = 11;
            this.ExtensionCancelBtn.Text = "Anuluj";
            this.ExtensionCancelBtn.UseVisualStyleBackColor = true;
            this.ExtensionCancelBtn.Click += new System.EventHandler(this.ExtensionCancelBtn_Click);
            // 
            // ExtensionForm
            // 
            this.AcceptButton = this.ExtensionAcceptBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExtensionCancelBtn;
            this.ClientSize = new System.Drawing.Size(585, 193);
            this.Controls.Add(this.ExtensionCancelBtn);
            this.Controls.Add(this.ExtensionAcceptBtn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ExtensionParamsBeforePrinterName);
            this.Controls.Add(this.ExtensionParamsBeforeFileName);
            this.Controls.Add(this.ExtensionAppBrowseBtn);
            this.Controls.Add(this.ExtensionAppPathBox);
            this.Controls.Add(this.ExtensionNameBox);
            this.Name = "ExtensionForm";
            this.Text = "Rozszerzenie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ExtensionForm()
        {
            InitializeComponent();
            // The Accept handler is attached here rather than in InitializeComponent because the
            // handler depends on which constructor runs.
            ExtensionAcceptBtn.Click += new EventHandler(AddExtensionAcceptBtn_Click);
        }

        public ExtensionForm(int index)
        {
            InitializeComponent();
            // index must be a valid position in rozszerzenia, since the entry read here fills
            // every box.
            extensionToEdit = PDFPrinterServer.zmienne.rozszerzenia[index];
            indexToEdit = index;
            ExtensionNameBox.Text = extensionToEdit.type;
            ExtensionAppPathBox.Text = extensionToEdit.path;
            ExtensionParamsBeforeFileName.Text = extensionToEdit.beforeFileName;
            ExtensionParamsBeforePrinterName.Text = extensionToEdit.beforePrinterName;
            ExtensionAcceptBtn.Click += new EventHandler(EditExtensionAcceptBtn_Click);
            // The "pdf" entry keeps its extension name locked; its path and parameters can still
            // be edited.
            if (extensionToEdit.type == "pdf")
                ExtensionNameBox.Enabled = false;
        }

        private void EditExtensionAcceptBtn_Click(object sender, EventArgs e)
        {
            extensionToEdit.changeWhole(ExtensionNameBox.Text, ExtensionAppPathBox.Text, ExtensionParamsBeforeFileName.Text, ExtensionParamsBeforePrinterName.Text);
            // Writing the same box text here keeps the short name list matching the entry just
            // changed.
            PDFPrinterServer.zmienne.rozszerzenia_mini[indexToEdit] = ExtensionNameBox.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void AddExtensionAcceptBtn_Click(object sender, EventArgs e)
        {
            PDFPrinterServer.extension nowe = new PDFPrinterServer.extension(ExtensionNameBox.Text, ExtensionAppPathBox.Text, ExtensionParamsBeforeFileName.Text, ExtensionParamsBeforePrinterName.Text);
            PDFPrinterServer.zmienne.rozszerzenia.Add(nowe);
            // Both lists are appended together, so the new entry gets the same index in each.
            PDFPrinterServer.zmienne.rozszerzenia_mini.Add(ExtensionNameBox.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ExtensionAppBrowseBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki wykonywalne (*.exe)|*.exe";
            ofd.Multiselect = false;
            ofd.Title = "Wybierz program do uruchamiania";
            // The path is copied only in FileOk, so cancelling the file dialog leaves the box
            // unchanged.
            ofd.FileOk += new CancelEventHandler(AppToOpen_FileOk);
            ofd.ShowDialog();

        }

        private void AppToOpen_FileOk(object sender, CancelEventArgs e)
        {
            ExtensionAppPathBox.Text = ((OpenFileDialog)sender).FileName;
        }

        private void ExtensionCancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
