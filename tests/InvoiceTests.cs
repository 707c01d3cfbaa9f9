/*
 * Drives the invoice add and edit dialogs through the UiTest helpers against the data start() sets
 * up, which includes Jan Novák with ID 100, Petra Malá with ID 200, invoice 10 and items 1 and 2.
 * The expected message lists show which input each rejected save complains about. The toSave
 * strings give an invoice's ID, type, subscriber ID, supplier ID, due days, paid flag and created
 * date, in that order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Data;
using Xunit;

namespace Tests
{
    public class InvoiceTests : UiTest
    {
        [Fact]
        public void AddPutsTheFilledInvoiceIntoTheList()
        {
            start();
            click("Faktura", "Přidat novou");
            InvoiceAdd add = dialog<InvoiceAdd>();
            fill(add, "textBoxId", "11", "textBoxType", "Přijatá", "comboSupplier", "Jan Novák",
                "comboSubscriber", "Petra Malá", "textBoxDueDays", "30");
            find<DateTimePicker>(add, "dateTimeCreated").Value = new DateTime(2026, 12, 14);
            find<CheckBox>(add, "checkBoxPaid").Checked = true;
            find<CheckedListBox>(add, "checkedListBoxInv").SetItemChecked(1, true);
            find<Button>(add, "buttonOk").PerformClick();

            Assert.True(add.IsDisposed);
            Invoice inv = Core.invoices.Last();
            Assert.Same(inv, list("listPrimary").Items.Cast<Invoice>().Last());
            Assert.Equal("11|Přijatá|200|100|30|True|14.12.2026", inv.toSave());
            // DueDate is Created plus DueDays: 14 December 2026 plus 30 days is 17 days to the end
            // of the month and 13 more, which gives 13 January 2027.
            Assert.Equal(new DateTime(2027, 1, 13), inv.DueDate);
            Assert.Equal(new[] { Core.items[1] }, inv.Items);
        }

        [Fact]
        public void AddRefusesAUsedIdAndAWrongType()
        {
            start();
            click("Faktura", "Přidat novou");
            InvoiceAdd add = dialog<InvoiceAdd>();
            fill(add, "textBoxId", "10", "textBoxType", "Vydaná", "comboSupplier", "Jan Novák",
                "comboSubscriber", "Petra Malá", "textBoxDueDays", "30");
            find<Button>(add, "buttonOk").PerformClick();
            // ll is two letters, not the number 11, so the ID fails to parse.
            fill(add, "textBoxId", "ll");
            find<Button>(add, "buttonOk").PerformClick();
            fill(add, "textBoxId", "11", "textBoxType", "Faktura", "comboSupplier", "Jana Nováková", "textBoxDueDays", "");
            find<Button>(add, "buttonOk").PerformClick();
            fill(add, "textBoxType", "Přijatá", "comboSupplier", "Jan Novák", "textBoxDueDays", "30 dní");
            find<Button>(add, "buttonOk").PerformClick();

            // There are five messages for four presses. The used ID 10 raises both the duplicate
            // message and the wrong ID message, and the third press gathers its type, supplier and
            // empty due days errors into one box.
            Assert.Equal(new[] { "Faktura s tímto ID již existuje.", "Nesprávně zadné ID", "Nesprávně zadné ID",
                "Typ musí být vyplněn a může nabívat pouze hodnot:\n\"Přijatá\" nebo \"Vydaná\"\nDodavatel nebyl nalezen\n" +
                "Počet dní do splatnosti nemůže být prázdný\n", "Počet dní do splatnosti musí být celé číslo\n" }, messages);
            Assert.False(add.IsDisposed);
            Assert.Single(Core.invoices);
        }

        [Fact]
        public void ASaveAfterARejectedOneGivesEachCheckedItemOnce()
        {
            start();
            click("Faktura", "Přidat novou");
            InvoiceAdd add = dialog<InvoiceAdd>();
            fill(add, "textBoxId", "12", "textBoxType", "Vydaná", "comboSubscriber", "Petra Malá", "textBoxDueDays", "21");
            find<CheckedListBox>(add, "checkedListBoxInv").SetItemChecked(0, true);
            find<CheckedListBox>(add, "checkedListBoxInv").SetItemChecked(1, true);
            find<Button>(add, "buttonOk").PerformClick();
            fill(add, "comboSupplier", "Jan Novák");
            find<Button>(add, "buttonOk").PerformClick();

            Assert.True(add.IsDisposed);
            // Both items appear once each, although they were checked before a rejected press and
            // saved on the next press.
            Assert.Equal(Core.items, Core.invoices[1].Items);

            Core.invoices[0].addItem(Core.items[1]);
            click("Faktura", "Zobrazit");
            list("listPrimary").SelectedIndex = 0;
            click("Faktura", "Upravit");
            InvoiceEdit edit = dialog<InvoiceEdit>();
            find<CheckedListBox>(edit, "checkedListBoxInv").SetItemChecked(1, true);
            fill(edit, "textBoxType", "Přijatá", "comboSubscriber", "Eva", "textBoxDueDays", "");
            // Enter on the focused Uložit reaches both the form's and the button's KeyUp.
            Button ok = find<Button>(edit, "buttonOk");
            // Delivering the key message through the button's own WndProc sends it along the path
            // a real key press takes, where KeyPreview lets the form see it too. The expected
            // messages hold only one entry for this Enter.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ok, new object[] { Message.Create(ok.Handle, 0x101, (IntPtr)Keys.Return, IntPtr.Zero) });
            fill(edit, "textBoxDueDays", "dva");
            ok.PerformClick();
            // The two rejected edits leave invoice 10 exactly as it was before.
            Assert.Equal("10|Vydaná|100|200|14|False|05.03.2014", Core.invoices[0].toSave());
            fill(edit, "textBoxType", "Vydaná", "comboSubscriber", "Jan Novák", "textBoxDueDays", "14");
            ok.PerformClick();

            Assert.True(edit.IsDisposed);
            Assert.Equal(new[] { Core.items[1] }, Core.invoices[0].Items);
            Assert.Equal(new[] { "Přijmení nemůže být prázdné\n", "Odběratel nebyl nalezen\nPočet dní do splatnosti nemůže být prázdný\n",
                "Odběratel nebyl nalezen\nPočet dní do splatnosti musí být celé číslo\n" }, messages);
        }

        [Fact]
        public void EditFromThePersonsInvoicesChangesThatInvoice()
        {
            start();
            Invoice inv = Core.invoices[0];
            list("listPrimary").SelectedIndex = 0;
            list("listSecondary").SelectedIndex = 0;
            doubleClick(list("listSecondary"));
            InvoiceEdit edit = dialog<InvoiceEdit>();
            // The main window is switched to items while the dialog is open, and the test then
            // checks that the save still goes into the same invoice.
            click("Položka", "Zobrazit");
            Assert.Equal("Petra Malá", find<ComboBox>(edit, "comboSupplier").Text);
            fill(edit, "textBoxType", "Přijatá", "comboSupplier", "Jan Novák", "comboSubscriber", "Petra Malá", "textBoxDueDays", "30");
            find<CheckBox>(edit, "checkBoxPaid").Checked = true;
            find<Button>(edit, "buttonOk").PerformClick();

            Assert.True(edit.IsDisposed);
            Assert.Same(inv, Core.invoices.Single());
            Assert.Equal(new object[] { inv }, list("listPrimary").Items.Cast<object>());
            // Supplier and subscriber are swapped, so Jan (100) now supplies Petra (200) and the
            // IDs read 200|100.
            Assert.Equal("10|Přijatá|200|100|30|True|05.03.2014", inv.toSave());
            // 5 March 2014 plus 30 days is 26 days to the end of March and 4 more, which gives 4
            // April.
            Assert.Equal(new DateTime(2014, 4, 4), inv.DueDate);
        }
    }
}
