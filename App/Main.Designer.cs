using Data;

namespace App {
    partial class Main {
        public static DataLoader loader = new DataLoader();
        public static DataSaver saver = new DataSaver();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.menu = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExportXml = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowPeople = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddPeople = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditPeople = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelPeople = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImportPeople = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPersonXml = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowInvoices = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowReceived = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowIssued = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImportInvoices = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInvoiceXml = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImportItems = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemXml = new System.Windows.Forms.ToolStripMenuItem();
            this.listPrimary = new System.Windows.Forms.ListBox();
            this.listSecondary = new System.Windows.Forms.ListBox();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuPerson,
            this.menuInvoice,
            this.menuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(1029, 24);
            this.menu.TabIndex = 0;
            this.menu.Text = "menu";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSave,
            this.menuExportXml,
            this.menuClose});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(57, 20);
            this.menuFile.Text = "Soubor";
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.Size = new System.Drawing.Size(174, 22);
            this.menuSave.Text = "Uložit";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuExportXml
            // 
            this.menuExportXml.Name = "menuExportXml";
            this.menuExportXml.Size = new System.Drawing.Size(174, 22);
            this.menuExportXml.Text = "Exportovat do XML";
            this.menuExportXml.Click += new System.EventHandler(this.menuExportXml_Click);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(174, 22);
            this.menuClose.Text = "Zavřít";
            this.menuClose.Click += new System.EventHandler(this.menuClose_Click);
            // 
            // menuPerson
            // 
            this.menuPerson.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowPeople,
            this.menuAddPeople,
            this.menuEditPeople,
            this.menuDelPeople,
            this.menuImportPeople,
            this.menuPersonXml});
            this.menuPerson.Name = "menuPerson";
            this.menuPerson.Size = new System.Drawing.Size(53, 20);
            this.menuPerson.Text = "Osoba";
            // 
            // menuShowPeople
            // 
            this.menuShowPeople.Name = "menuShowPeople";
            this.menuShowPeople.Size = new System.Drawing.Size(174, 22);
            this.menuShowPeople.Text = "Zobrazit";
            this.menuShowPeople.Click += new System.EventHandler(this.menuShowPeople_Click);
            // 
            // menuAddPeople
            // 
            this.menuAddPeople.Name = "menuAddPeople";
            this.menuAddPeople.Size = new System.Drawing.Size(174, 22);
            this.menuAddPeople.Text = "Přidat";
            this.menuAddPeople.Click += new System.EventHandler(this.menuAddPeople_Click);
            // 
            // menuEditPeople
            // 
            this.menuEditPeople.Enabled = false;
            this.menuEditPeople.Name = "menuEditPeople";
            this.menuEditPeople.Size = new System.Drawing.Size(174, 22);
            this.menuEditPeople.Text = "Upravit";
            this.menuEditPeople.Click += new System.EventHandler(this.menuEditPeople_Click);
            // 
            // menuDelPeople
            // 
            this.menuDelPeople.Enabled = false;
            this.menuDelPeople.Name = "menuDelPeople";
            this.menuDelPeople.Size = new System.Drawing.Size(174, 22);
            this.menuDelPeople.Text = "Smazat";
            this.menuDelPeople.Click += new System.EventHandler(this.menuDelPeople_Click);
            // 
            // menuImportPeople
            // 
            this.menuImportPeople.Name = "menuImportPeople";
            this.menuImportPeople.Size = new System.Drawing.Size(174, 22);
            this.menuImportPeople.Text = "Importovat";
            this.menuImportPeople.Click += new System.EventHandler(this.menuImportPeople_Click);
            // 
            // menuPersonXml
            // 
            this.menuPersonXml.Name = "menuPersonXml";
            this.menuPersonXml.Size = new System.Drawing.Size(174, 22);
            this.menuPersonXml.Text = "Exportovat do XML";
            this.menuPersonXml.Click += new System.EventHandler(this.menuPersonXml_Click);
            // 
            // menuInvoice
            // 
            this.menuInvoice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowInvoices,
            this.menuShowReceived,
            this.menuShowIssued,
            this.menuAddInvoice,
            this.menuEditInvoice,
            this.menuDelInvoice,
            this.menuImportInvoices,
            this.menuInvoiceXml});
            this.menuInvoice.Name = "menuInvoice";
            this.menuInvoice.Size = new System.Drawing.Size(58, 20);
            this.menuInvoice.Text = "Faktura";
            // 
            // menuShowInvoices
            // 
            this.menuShowInvoices.Name = "menuShowInvoices";
            this.menuShowInvoices.Size = new System.Drawing.Size(174, 22);
            this.menuShowInvoices.Text = "Zobrazit";
            this.menuShowInvoices.Click += new System.EventHandler(this.menuShowInvoices_Click);
            // 
            // menuShowReceived
            // 
            this.menuShowReceived.Enabled = false;
            this.menuShowReceived.Name = "menuShowReceived";
            this.menuShowReceived.Size = new System.Drawing.Size(174, 22);
            this.menuShowReceived.Text = "Zobrazit vydané";
            // 
            // menuShowIssued
            // 
            this.menuShowIssued.Enabled = false;
            this.menuShowIssued.Name = "menuShowIssued";
            this.menuShowIssued.Size = new System.Drawing.Size(174, 22);
            this.menuShowIssued.Text = "Zobrazit přijaté";
            // 
            // menuAddInvoice
            // 
            this.menuAddInvoice.Name = "menuAddInvoice";
            this.menuAddInvoice.Size = new System.Drawing.Size(174, 22);
            this.menuAddInvoice.Text = "Přidat novou";
            this.menuAddInvoice.Click += new System.EventHandler(this.menuAddInvoice_Click);
            // 
            // menuEditInvoice
            // 
            this.menuEditInvoice.Enabled = false;
            this.menuEditInvoice.Name = "menuEditInvoice";
            this.menuEditInvoice.Size = new System.Drawing.Size(174, 22);
            this.menuEditInvoice.Text = "Upravit";
            this.menuEditInvoice.Click += new System.EventHandler(this.menuEditInvoice_Click);
            // 
            // menuDelInvoice
            // 
            this.menuDelInvoice.BackColor = System.Drawing.SystemColors.Control;
            this.menuDelInvoice.Enabled = false;
            this.menuDelInvoice.Name = "menuDelInvoice";
            this.menuDelInvoice.Size = new System.Drawing.Size(174, 22);
            this.menuDelInvoice.Text = "Smazat";
            this.menuDelInvoice.Click += new System.EventHandler(this.menuDelInvoice_Click);
            // 
            // menuImportInvoices
            // 
            this.menuImportInvoices.Name = "menuImportInvoices";
            this.menuImportInvoices.Size = new System.Drawing.Size(174, 22);
            this.menuImportInvoices.Text = "Importovat";
            this.menuImportInvoices.Click += new System.EventHandler(this.menuImportInvoices_Click);
            // 
            // menuInvoiceXml
            // 
            this.menuInvoiceXml.Name = "menuInvoiceXml";
            this.menuInvoiceXml.Size = new System.Drawing.Size(174, 22);
            this.menuInvoiceXml.Text = "Exportovat do XML";
            this.menuInvoiceXml.Click += new System.EventHandler(this.menuInvoiceXml_Click);
            // 
            // menuItem
            // 
            this.menuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowItem,
            this.menuAddItem,
            this.menuEditItem,
            this.menuDelItem,
            this.menuImportItems,
            this.menuItemXml});
            this.menuItem.Name = "menuItem";
            this.menuItem.Size = new System.Drawing.Size(60, 20);
            this.menuItem.Text = "Položka";
            // 
            // menuShowItem
            // 
            this.menuShowItem.Name = "menuShowItem";
            this.menuShowItem.Size = new System.Drawing.Size(174, 22);
            this.menuShowItem.Text = "Zobrazit";
            this.menuShowItem.Click += new System.EventHandler(this.menuShowItem_Click);
            // 
            // menuAddItem
            // 
            this.menuAddItem.Name = "menuAddItem";
            this.menuAddItem.Size = new System.Drawing.Size(174, 22);
            this.menuAddItem.Text = "Přidat";
            this.menuAddItem.Click += new System.EventHandler(this.menuAddItem_Click);
            // 
            // menuEditItem
            // 
            this.menuEditItem.Enabled = false;
            this.menuEditItem.Name = "menuEditItem";
            this.menuEditItem.Size = new System.Drawing.Size(174, 22);
            this.menuEditItem.Text = "Upravit";
            this.menuEditItem.Click += new System.EventHandler(this.menuEditItem_Click);
            // 
            // menuDelItem
            // 
            this.menuDelItem.Enabled = false;
            this.menuDelItem.Name = "menuDelItem";
            this.menuDelItem.Size = new System.Drawing.Size(174, 22);
            this.menuDelItem.Text = "Smazat";
            this.menuDelItem.Click += new System.EventHandler(this.menuDelItem_Click);
            // 
            // menuImportItems
            // 
            this.menuImportItems.Name = "menuImportItems";
            this.menuImportItems.Size = new System.Drawing.Size(174, 22);
            this.menuImportItems.Text = "Importovat";
            this.menuImportItems.Click += new System.EventHandler(this.menuImportItems_Click);
            // 
            // menuItemXml
            // 
            this.menuItemXml.Name = "menuItemXml";
            this.menuItemXml.Size = new System.Drawing.Size(174, 22);
            this.menuItemXml.Text = "Exportovat do XML";
            this.menuItemXml.Click += new System.EventHandler(this.menuItemXml_Click);
            // 
            // listPrimary
            // 
            this.listPrimary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listPrimary.FormattingEnabled = true;
            this.listPrimary.ItemHeight = 15;
            this.listPrimary.Location = new System.Drawing.Point(12, 28);
            this.listPrimary.Name = "listPrimary";
            this.listPrimary.Size = new System.Drawing.Size(500, 244);
            this.listPrimary.TabIndex = 1;
            this.listPrimary.SelectedIndexChanged += new System.EventHandler(this.listPrimary_SelectedIndexChanged);
            this.listPrimary.DoubleClick += new System.EventHandler(this.editWhatever);
            // 
            // listSecondary
            // 
            this.listSecondary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listSecondary.FormattingEnabled = true;
            this.listSecondary.ItemHeight = 15;
            this.listSecondary.Location = new System.Drawing.Point(518, 28);
            this.listSecondary.Name = "listSecondary";
            this.listSecondary.Size = new System.Drawing.Size(500, 244);
            this.listSecondary.TabIndex = 2;
            this.listSecondary.DoubleClick += new System.EventHandler(this.editWhateverSecond);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 287);
            this.Controls.Add(this.listSecondary);
            this.Controls.Add(this.listPrimary);
            this.Controls.Add(this.menu);
            this.MainMenuStrip = this.menu;
            this.Name = "Main";
            this.Text = "Invoice Manager";
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        private System.Windows.Forms.ToolStripMenuItem menuPerson;
        private System.Windows.Forms.ToolStripMenuItem menuAddPeople;
        private System.Windows.Forms.ToolStripMenuItem menuEditPeople;
        private System.Windows.Forms.ListBox listPrimary;
        private System.Windows.Forms.ToolStripMenuItem menuImportPeople;
        private System.Windows.Forms.ToolStripMenuItem menuExportXml;
        private System.Windows.Forms.ToolStripMenuItem menuInvoice;
        private System.Windows.Forms.ToolStripMenuItem menuShowReceived;
        private System.Windows.Forms.ToolStripMenuItem menuShowIssued;
        private System.Windows.Forms.ToolStripMenuItem menuAddInvoice;
        private System.Windows.Forms.ToolStripMenuItem menuShowPeople;
        private System.Windows.Forms.ToolStripMenuItem menuImportInvoices;
        private System.Windows.Forms.ToolStripMenuItem menuItem;
        private System.Windows.Forms.ToolStripMenuItem menuShowItem;
        private System.Windows.Forms.ToolStripMenuItem menuAddItem;
        private System.Windows.Forms.ToolStripMenuItem menuEditInvoice;
        private System.Windows.Forms.ToolStripMenuItem menuEditItem;
        private System.Windows.Forms.ToolStripMenuItem menuImportItems;
        private System.Windows.Forms.ToolStripMenuItem menuDelPeople;
        private System.Windows.Forms.ToolStripMenuItem menuShowInvoices;
        private System.Windows.Forms.ListBox listSecondary;
        private System.Windows.Forms.ToolStripMenuItem menuDelInvoice;
        private System.Windows.Forms.ToolStripMenuItem menuDelItem;
        private System.Windows.Forms.ToolStripMenuItem menuPersonXml;
        private System.Windows.Forms.ToolStripMenuItem menuInvoiceXml;
        private System.Windows.Forms.ToolStripMenuItem menuItemXml;
    }
}
