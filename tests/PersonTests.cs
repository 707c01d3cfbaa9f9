/*
 * Tests the person dialogs opened from the main window: adding, editing in place, deleting after a
 * confirmation, and refusing bad input. Each test opens a dialog through a menu click, finds it
 * with dialog, fills its text boxes by name and presses OK. It then checks the listed people and
 * the saved form of each person.
 */
using System.Linq;
using System.Windows.Forms;
using App;
using Data;
using Xunit;

namespace Tests
{
    public class PersonTests : UiTest
    {
        [Fact]
        public void AddPutsThePersonIntoThePeopleShown()
        {
            start();
            click("Osoba", "Přidat");
            PersonAdd add = dialog<PersonAdd>();
            // Pairs of text box name and text; the tax id box is not filled, so the saved line
            // below ends with an empty field.
            fill(add, "textBoxCompanyId", "300", "textBoxName", "Eva", "textBoxSurname", "Nová",
                "textBoxBankAccount", "1-2/0300", "textBoxStreet", "Krátká", "textBoxNr", "9", "textBoxPostCode", "13000");
            find<Button>(add, "buttonOk").PerformClick();

            Assert.True(add.IsDisposed);
            Assert.Equal("Person: 300 Eva Nová", texts(list("listPrimary")).Last());
            // The saved order is name, surname, company id, bank account, street, number, post
            // code, then tax id.
            Assert.Equal("Eva|Nová|300|1-2/0300|Krátká|9|13000|", Core.people.Last().toSave());
        }

        [Fact]
        public void EditChangesTheSelectedPersonInPlace()
        {
            start();
            // Kept to check that editing changes this same object instead of replacing it.
            Person jan = Core.people[0];
            list("listPrimary").SelectedIndex = 0;
            click("Osoba", "Upravit");
            PersonEdit edit = dialog<PersonEdit>();
            Assert.True(find<TextBox>(edit, "textBoxCompanyId").ReadOnly);
            // Switches the main list while the dialog is open; the check after OK expects the
            // people list back.
            click("Položka", "Zobrazit");
            // 6a is not a whole number, so OK is refused with one message and the person keeps
            // number 5.
            fill(edit, "textBoxSurname", "Nový", "textBoxNr", "6a");
            find<Button>(edit, "buttonOk").PerformClick();
            Assert.Equal(new[] { "Číslo popisné musí být celé číslo\n" }, messages);
            Assert.Equal("Jan|Novák|100|123-456789/0100|Hlavní|5|11000|CZ100", jan.toSave());
            fill(edit, "textBoxNr", "6");
            find<Button>(edit, "buttonOk").PerformClick();

            Assert.True(edit.IsDisposed);
            Assert.Equal(new[] { "Person: 100 Jan Nový", "Person: 200 Petra Malá" }, texts(list("listPrimary")));
            // Same object and still two people: the edit did not add a new record.
            Assert.Same(jan, Core.people[0]);
            Assert.Equal(2, Core.people.Count);
            Assert.Equal("Jan|Nový|100|123-456789/0100|Hlavní|6|11000|CZ100", jan.toSave());
        }

        [Fact]
        public void DeleteRemovesTheSelectedPersonAfterYes()
        {
            start();
            list("listPrimary").SelectedIndex = 1;
            answer = "Yes";
            click("Osoba", "Smazat");

            // The confirmation names the person to be deleted.
            Assert.Equal(new[] { "Skutečně smazat tohoto uživatele?\nPetra Malá" }, messages);
            Assert.Equal(new[] { "Person: 100 Jan Novák" }, texts(list("listPrimary")));
            Assert.Single(Core.people);
        }

        [Fact]
        public void AddRefusesAUsedCompanyIdAndAnEmptySurname()
        {
            start();
            click("Osoba", "Přidat");
            PersonAdd add = dialog<PersonAdd>();
            fill(add, "textBoxCompanyId", "100", "textBoxName", "Eva", "textBoxSurname", "Nová");
            find<Button>(add, "buttonOk").PerformClick();
            // 3OO uses letters, not zeros, so it fails the company id check.
            fill(add, "textBoxCompanyId", "3OO");
            find<Button>(add, "buttonOk").PerformClick();
            // The post code with a space is not a whole number; its error is joined with the empty
            // surname error, each ending in a newline.
            fill(add, "textBoxCompanyId", "300", "textBoxSurname", "", "textBoxPostCode", "130 00");
            find<Button>(add, "buttonOk").PerformClick();

            Assert.Equal(new[] { "Osoba s tímto IČ již existuje.", "Nesprávně zadané IČ", "Nesprávně zadané IČ",
                "Přijmení nemůže být prázdné\nPSČ musí být celé číslo\n" }, messages);
            // Every click was refused, so the dialog stays open and people still holds only 100
            // and 200.
            Assert.False(add.IsDisposed);
            Assert.Equal(new[] { 100, 200 }, Core.people.Select(p => p.CompanyId));
        }
    }
}
