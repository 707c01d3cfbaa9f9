/*
 * Form that builds one new invoice from the fields of an embedded InvoiceCtrl and appends it to
 * Data.Core.invoices. The constructor fills both person combos with "Name Surname" strings and the
 * checked list with the items in Data.Core, so those lists must be loaded before the form is
 * created. On OK the ID is checked first, and only a whole number not yet used lets the other
 * checks run. Those checks collect messages rather than stopping at the first error. Only a pass
 * with no message adds the checked items and the invoice and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App
{

    public partial class InvoiceAdd : Form
    {
        /// <summary>
        /// A single invoice object lives as long as the form; values set during a failed OK stay on
        /// it and are overwritten on the next attempt.
        /// </summary>
        private Data.Invoice inv;
        private bool error = false;
        /// <summary>
        /// Messages build up across the checks of one click and are cleared, with error reset, once
        /// they have been shown.
        /// </summary>
        private List<String> errMsg = new List<String>(); //list of existing errors
        
        public InvoiceAdd()
        {
            // The ID passed here is replaced in buttonOk_Click before the invoice is stored.
            inv = new Data.Invoice(123);
            InitializeComponent();

            foreach (Data.Person p in Data.Core.people)
            {
                invoiceCtrl1.ComboSupplier.Items.Add(p.Name + " " + p.Surname);
            }
            
            foreach (Data.Person p in Data.Core.people)
            {
                invoiceCtrl1.ComboSubscriber.Items.Add(p.Name + " " + p.Surname);
            }
            
            foreach (Data.Item i in Data.Core.items)
            {
                invoiceCtrl1.CheckedListBoxInv.Items.Add(i);
            }
        }

        /// <summary>
        /// Linear search for the id among existing invoices. On a duplicate it shows its own
        /// message and returns false, and buttonOk_Click then shows its invalid-ID message as well,
        /// so the user sees two boxes.
        /// </summary>
        private Boolean checkId(int id)
        {
            foreach (Data.Invoice i in Data.Core.invoices)
            {
                if (i.ID == id)
                {
                    MessageBox.Show("Faktura s tímto ID již existuje.");
                    return false;
                }
            }
            return true;
        }
       
        private void buttonCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to the form's KeyUp with KeyPreview on, so keys released in any child control
        /// arrive here; Enter runs the OK handler even while typing in a text box.
        /// </summary>
        public void KeyUpEvent(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return://enter
                    buttonOk.PerformClick();
                    break;
                case Keys.Escape:
                    buttonCancel.PerformClick();
                    break;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Text that isn't a whole number, an empty one included, gets the message at the end.
            if (Int32.TryParse(invoiceCtrl1.TextBoxId.Text, out int id) && checkId(id))
            {
                inv.ID = id;

                // The type must equal one of the two exact strings; the comparison is
                // case-sensitive, so lower-case input adds an error.
                if (invoiceCtrl1.TextBoxType.Text != ""  && 
                    (invoiceCtrl1.TextBoxType.Text.CompareTo("Přijatá") == 0 || invoiceCtrl1.TextBoxType.Text.CompareTo("Vydaná") == 0))
                {
                    inv.Name = invoiceCtrl1.TextBoxType.Text;
                }
                else
                {
                    error = true;
                    errMsg.Add("Typ musí být vyplněn a může nabívat pouze hodnot:\n\"Přijatá\" nebo \"Vydaná\"");
                }

                // Non-empty text that matches no person is an error too.
                if (invoiceCtrl1.ComboSupplier.Text != "")
                {
                    // Resetting to null first lets the loop signal "no match"; if two people share
                    // the same full name, the last one in the list is taken.
                    inv.Supplier = null;
                    foreach (Data.Person p in Data.Core.people)
                    {
                        if (invoiceCtrl1.ComboSupplier.Text.CompareTo(p.Name + " " + p.Surname) == 0)
                        {
                            inv.Supplier = p;
                        }
                    }
                    if (inv.Supplier == null)
                    {
                        error = true;
                        errMsg.Add("Dodavatel nebyl nalezen");
                    }
                }
                else
                {
                    error = true;
                    errMsg.Add("Přijmení nemůže být prázdné");
                }

                if (invoiceCtrl1.ComboSubscriber.Text != "")
                {
                    inv.Subscriber = null;
                    foreach (Data.Person p in Data.Core.people)
                    {
                        if (invoiceCtrl1.ComboSubscriber.Text.CompareTo(p.Name + " " + p.Surname) == 0)
                        {
                            inv.Subscriber = p;
                        }
                    }
                    if (inv.Subscriber == null)
                    {
                        error = true;
                        errMsg.Add("Odběratel nebyl nalezen");
                    }
                }
                else
                {
                    error = true;
                    errMsg.Add("Přijmení nemůže být prázdné");
                }
                
                inv.Paid = invoiceCtrl1.CheckBoxPaid.Checked;
                // Created and DueDays are set even when an earlier check failed.
                inv.Created = DateTime.Parse(invoiceCtrl1.DateTimeCreated.Text);
                // Any whole number passes, including zero or a negative one; "14" sets 14, while
                // non-numeric text and empty text get separate messages.
                if (Int32.TryParse(invoiceCtrl1.TextBoxDueDays.Text, out int dueDays))
                {
                    inv.DueDays = dueDays;
                }
                else if (invoiceCtrl1.TextBoxDueDays.Text != "")
                {
                    error = true;
                    errMsg.Add("Počet dní do splatnosti musí být celé číslo");
                }
                else
                {
                    error = true;
                    errMsg.Add("Počet dní do splatnosti nemůže být prázdný");
                }

                // All collected messages are shown in one box, one per line. The form stays open
                // so the user can correct the fields and press OK again on the same inv.
                if (error) //if there is error, shout it
                {
                    String accomulatedErrors = "";
                    foreach (String s in errMsg)
                    {
                        accomulatedErrors += s + "\n";
                    }
                    errMsg.Clear();
                    MessageBox.Show(accomulatedErrors);
                    error = false;
                }
                else //else save it!
                {
                    // Items are attached only on success, so a failed attempt leaves none on inv.
                    // CheckedItems yields the Item objects the constructor put into the list.
                    foreach (Data.Item i in invoiceCtrl1.CheckedListBoxInv.CheckedItems)
                    {
                        inv.addItem(i);
                    }
                    // This only adds to the shared list; writing it to invoices.txt is left to
                    // DataSaver.saveInvoices.
                    Data.Core.invoices.Add(inv);
                    Close();
                }
            }
            else {
                MessageBox.Show("Nesprávně zadné ID");
            }
        }
    }
}
