/*
 * Main window of the invoice manager. At construction it loads people, items and invoices into the
 * shared lists on Core, then shows one collection at a time in listPrimary. Selecting a record
 * fills listSecondary with related records and enables only the edit and delete entries for that
 * record type. Add and edit windows open without blocking, and each one redraws its list when it
 * closes. Importing replaces a Core list only when the loader returns a list, and saving writes
 * all three collections through saver.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Data;

namespace App {
    public partial class Main : Form {
        /// <summary>
        /// InitializeComponent must run before showPerson, because showPerson fills listPrimary and
        /// calls menuEnablator, which sets Enabled on menu items that InitializeComponent creates.
        /// </summary>
        public Main() {
            InitializeComponent();

            // načtení
            Core.people = loader.loadPeopleFromFile("txt", true);
            // All three Core lists are loaded here with the same arguments, so the first view
            // already has data. The import handlers make the same calls but pass false as the
            // second argument.
            Core.items = loader.loadItemsFromFile("txt", true);
            Core.invoices = loader.loadInvoicesFromFile("txt", true);

            // default wiev
            showPerson();
        }

        // Soubor
        private void menuClose_Click(object sender, EventArgs e) {
            // Yes saves and then closes. No closes without saving. The dialog has no Cancel
            // button, so closing cannot be stopped here.
            if (MessageBox.Show("Chcete data uložit?", "Ukončení", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                saveData();
            }

            Close();
        }

        // Osoby
        private void menuImportPeople_Click(object sender, EventArgs e) {
            // A null buffer leaves Core.people as it was and shows no message. The list is redrawn
            // either way, which also clears the selection and disables edit and delete.
            BindingList<Person> buffer = loader.loadPeopleFromFile("txt", false);

            if (buffer != null) {
                Core.people = buffer;
                MessageBox.Show("Soubor byl úspěšně načten.");
            }

            showPerson();
        }
        /// <summary>
        /// The edit window gets listPrimary itself rather than the selected Person, so it must read
        /// the selection from that control.
        /// </summary>
        private void menuEditPeople_Click(object sender, EventArgs e) {
            // calls person edit window
            PersonEdit pe = new PersonEdit(listPrimary);
            // Show returns at once because the window is not modal. The FormClosed handler below
            // is attached before the user can close the window, so the refresh is not missed.
            pe.Show();

            // update window
            pe.FormClosed += delegate { showPerson(); };
        }
        private void menuShowPeople_Click(object sender, EventArgs e) {
            showPerson();
        }
        /// <summary>
        /// Clearing listPrimary in the show methods can raise this event with no selection, hence
        /// the null guard. GetType() is compared for an exact match, so a subclass of Person,
        /// Invoice or Item would match no branch. Selecting an Item changes only the menus and
        /// leaves listSecondary as it was.
        /// </summary>
        private void listPrimary_SelectedIndexChanged(object sender, EventArgs e) {
            if (listPrimary.SelectedItem == null)
                return;
            if (listPrimary.SelectedItem.GetType() == typeof(Data.Person)) {
                showAssocToPerson(listPrimary.SelectedItem as Person);
                menuEnablator("person");
            }
            if (listPrimary.SelectedItem.GetType() == typeof(Data.Invoice)) {
                showAssocToInvoice(listPrimary.SelectedItem as Data.Invoice);
                menuEnablator("invoice");
            }
            if (listPrimary.SelectedItem.GetType() == typeof(Data.Item)) {
                menuEnablator("item");
            }
        }

        private void menuAddPeople_Click(object sender, EventArgs e) {
            // calls person add window
            PersonAdd pa = new PersonAdd();
            pa.Show();

            // update window
            pa.FormClosed += delegate { showPerson(); };
        }

        /// <summary>
        /// This entry is enabled only while a Person is selected, through menuEnablator("person").
        /// showPerson then redraws the list and disables the entry again.
        /// </summary>
        private void menuDelPeople_Click(object sender, EventArgs e) {
            Person selected = listPrimary.SelectedItem as Person;
            if (MessageBox.Show("Skutečně smazat tohoto uživatele?\n" + selected.Name + " " + selected.Surname, "Potvrzení akce", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                Core.people.Remove(selected);
            }

            showPerson();
        }

        // Položky
        private void menuShowItem_Click(object sender, EventArgs e) {
            showItems();
        }

        private void menuShowInvoices_Click(object sender, EventArgs e) {
            showInvoices();
        }


        /*************************************************************************************
         ********************************* FUNKCE ********************************************/
        public void showPerson() {
            // Both lists are cleared, so related records from a previous selection disappear. All
            // edit and delete entries are then disabled because no row is selected. showInvoices
            // and showItems follow the same steps.
            listSecondary.Items.Clear();
            listPrimary.Items.Clear();

            foreach (Person p in Core.people) {
                listPrimary.Items.Add(p);
            }

            menuEnablator("nothing");
        }

        public void showInvoices() {
            listSecondary.Items.Clear();
            listPrimary.Items.Clear();

            foreach (Invoice inv in Core.invoices) {
                listPrimary.Items.Add(inv);
            }

            menuEnablator("nothing");
        }
        public void showItems() {
            listSecondary.Items.Clear();
            listPrimary.Items.Clear();

            foreach (Item i in Core.items) {
                listPrimary.Items.Add(i);
            }

            menuEnablator("nothing");
        }

        /// <summary>
        /// An invoice is listed if the person equals either its subscriber or its supplier. The
        /// match depends on how Person implements Equals.
        /// </summary>
        private void showAssocToPerson(Person p) {
            listSecondary.Items.Clear();

            foreach (Invoice inv in Core.invoices) {
                if (inv.Subscriber.Equals(p) || inv.Supplier.Equals(p))
                    listSecondary.Items.Add(inv);
            }

        }
        /// <summary>
        /// Items are matched through Core.items, so an invoice item that equals no catalogue entry
        /// is not shown. Output follows catalogue order. If Core.items holds A and the invoice
        /// holds [A, A], A is added twice.
        /// </summary>
        private void showAssocToInvoice(Invoice inv) {
            listSecondary.Items.Clear();

            foreach (Item i in Core.items) {
                foreach (Item invitem in inv.Items)
                    if (i.Equals(invitem))
                        listSecondary.Items.Add(invitem);
            }
        }

        /// <summary>
        /// Double-clicking a row opens the matching edit window. The sender passed on is
        /// listPrimary, so the edit handlers below pick that list.
        /// </summary>
        private void editWhatever(object sender, EventArgs e) {
            if (listPrimary.SelectedItem == null)
                return;

            if (listPrimary.SelectedItem.GetType() == typeof(Data.Person))
                menuEditPeople_Click(sender, e);
            else if (listPrimary.SelectedItem.GetType() == typeof(Data.Invoice))
                menuEditInvoice_Click(sender, e);
            else if (listPrimary.SelectedItem.GetType() == typeof(Data.Item))
                menuEditItem_Click(sender, e);
        }
        /// <summary>
        /// Only the invoices or items from showAssocToPerson and showAssocToInvoice appear here, so
        /// there is no Person branch.
        /// </summary>
        private void editWhateverSecond(object sender, EventArgs e) {
            if (listSecondary.SelectedItem == null)
                return;

            if (listSecondary.SelectedItem.GetType() == typeof(Data.Invoice))
                menuEditInvoice_Click(sender, e);
            else if (listSecondary.SelectedItem.GetType() == typeof(Data.Item))
                menuEditItem_Click(sender, e);
        }

        private void menuEditInvoice_Click(object sender, EventArgs e) {
            InvoiceEdit ie;
            // The sender decides which list the edit window reads. A menu click sends the
            // ToolStripMenuItem, which is not listSecondary, so listPrimary is used. On close,
            // showInvoices replaces whatever view was shown.
            if (sender.Equals(listSecondary))
                ie = new InvoiceEdit(listSecondary);
            else
                ie = new InvoiceEdit(listPrimary);

            ie.Show();

            // update window
            ie.FormClosed += delegate { showInvoices(); };
        }

        /// <summary>
        /// Only one record type has its edit and delete entries enabled at a time. The default
        /// "all", "nothing" and any other string fall through to the last branch, which disables
        /// everything.
        /// </summary>
        private void menuEnablator(string type = "all") {
            if (type.CompareTo("person") == 0) {
                menuEditPeople.Enabled = menuDelPeople.Enabled = true;
                menuEditInvoice.Enabled = menuDelInvoice.Enabled = false;
                menuEditItem.Enabled = menuDelItem.Enabled = false;
            } else if (type.CompareTo("invoice") == 0) {
                menuEditPeople.Enabled = menuDelPeople.Enabled = false;
                menuEditInvoice.Enabled = menuDelInvoice.Enabled = true;
                menuEditItem.Enabled = menuDelItem.Enabled = false;
            } else if (type.CompareTo("item") == 0) {
                menuEditPeople.Enabled = menuDelPeople.Enabled = false;
                menuEditInvoice.Enabled = menuDelInvoice.Enabled = false;
                menuEditItem.Enabled = menuDelItem.Enabled = true;
            } else {
                menuEditPeople.Enabled = menuDelPeople.Enabled = false;
                menuEditInvoice.Enabled = menuDelInvoice.Enabled = false;
                menuEditItem.Enabled = menuDelItem.Enabled = false;
            }
        }

        private void menuAddInvoice_Click(object sender, EventArgs e) {
            // calls invoice add window
            InvoiceAdd ia = new InvoiceAdd();
            ia.Show();

            // update window
            ia.FormClosed += delegate { showInvoices(); };
        }

        /// <summary>
        /// This takes the selection from listPrimary only, which matches the case where
        /// menuEnablator("invoice") enabled the entry.
        /// </summary>
        private void menuDelInvoice_Click(object sender, EventArgs e) {
            Invoice selected = listPrimary.SelectedItem as Invoice;
            if (MessageBox.Show("Opravdu chcete smazat tuto fakturu?", "Potvrzení akce", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                Core.invoices.Remove(selected);
            }

            showInvoices();
        }

        private void menuAddItem_Click(object sender, EventArgs e) {
            // calls item add window
            ItemAdd ia = new ItemAdd();
            ia.Show();

            // update window
            ia.FormClosed += delegate { showItems(); };
        }

        /// <summary>
        /// Lists are chosen as in menuEditInvoice_Click. After the window closes, showItems is
        /// drawn even if the window was opened from an invoice's secondary list.
        /// </summary>
        private void menuEditItem_Click(object sender, EventArgs e) {
            ItemEdit ie;
            if (sender.Equals(listSecondary))
                ie = new ItemEdit(listSecondary);
            else
                ie = new ItemEdit(listPrimary);

            ie.Show();

            // update window
            ie.FormClosed += delegate { showItems(); };

        }

        private void menuDelItem_Click(object sender, EventArgs e) {
            Item selected = listPrimary.SelectedItem as Item;
            if (MessageBox.Show("Opravdu chcete smazat tuto položku?", "Potvrzení akce", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                Core.items.Remove(selected);
            }

            showItems();
        }

        private void menuExportXml_Click(object sender, EventArgs e) {
            // The string sets the export scope. The created instance is not kept.
            new XmlExport("all");
        }
        private void menuPersonXml_Click(object sender, EventArgs e) {
            new XmlExport("people");
        }
        private void menuInvoiceXml_Click(object sender, EventArgs e) {
            new XmlExport("invoices");
        }
        private void menuItemXml_Click(object sender, EventArgs e) {
            new XmlExport("items");
        }

        private void menuImportInvoices_Click(object sender, EventArgs e) {
            // Works the same way as menuImportPeople_Click, but for Core.invoices.
            BindingList<Invoice> buffer = loader.loadInvoicesFromFile("txt", false);

            if (buffer != null) {
                Core.invoices = buffer;
                MessageBox.Show("Soubor byl úspěšně načten.");
            }

            showInvoices();
        }
        private void menuImportItems_Click(object sender, EventArgs e) {
            BindingList<Item> buffer = loader.loadItemsFromFile("txt", false);

            if (buffer != null) {
                Core.items = buffer;
                MessageBox.Show("Soubor byl úspěšně načten.");
            }

            showItems();
        }

        private void menuSave_Click(object sender, EventArgs e) {
            saveData();
        }

        /// <summary>
        /// Both Save and the Close prompt use this method. It writes people, then invoices, then
        /// items.
        /// </summary>
        private void saveData() {
            saver.savePeople();
            saver.saveInvoices();
            saver.saveItems();
        }
    }
}
