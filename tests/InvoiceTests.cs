using System;
using System.Linq;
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
            Assert.Equal("11|Přijatá|200|100|30|True|14.12.2026", inv.toSave());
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
            fill(add, "textBoxId", "11", "textBoxType", "Faktura");
            find<Button>(add, "buttonOk").PerformClick();

            Assert.Equal(new[] { "Faktura s tímto ID již existuje.", "Nesprávně zadné ID",
                "Typ musí být vyplněn a může nabívat pouze hodnot:\n\"Přijatá\" nebo \"Vydaná\"\n" }, messages);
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
            Assert.Equal(Core.items, Core.invoices[1].Items);

            click("Faktura", "Zobrazit");
            list("listPrimary").SelectedIndex = 0;
            click("Faktura", "Upravit");
            InvoiceEdit edit = dialog<InvoiceEdit>();
            find<CheckedListBox>(edit, "checkedListBoxInv").SetItemChecked(1, true);
            fill(edit, "textBoxDueDays", "");
            find<Button>(edit, "buttonOk").PerformClick();
            fill(edit, "textBoxDueDays", "14");
            find<Button>(edit, "buttonOk").PerformClick();

            Assert.True(edit.IsDisposed);
            Assert.Equal(new[] { Core.items[1] }, Core.invoices[0].Items);
            Assert.Equal(new[] { "Přijmení nemůže být prázdné\n", "Počet dní do splatnosti nemůže být prázdný\n" }, messages);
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
            Assert.Equal("Petra Malá", find<ComboBox>(edit, "comboSupplier").Text);
            fill(edit, "textBoxType", "Přijatá", "comboSupplier", "Jan Novák", "comboSubscriber", "Petra Malá", "textBoxDueDays", "30");
            find<CheckBox>(edit, "checkBoxPaid").Checked = true;
            find<Button>(edit, "buttonOk").PerformClick();

            Assert.True(edit.IsDisposed);
            Assert.Same(inv, Core.invoices.Single());
            Assert.Equal("10|Přijatá|200|100|30|True|05.03.2014", inv.toSave());
            Assert.Equal(new DateTime(2014, 4, 4), inv.DueDate);
        }
    }
}
