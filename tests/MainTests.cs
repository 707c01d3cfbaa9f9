/*
 * Drives the main window end to end through its menus and lists, checking what it loads from the
 * three text files, what it writes back and which boxes it shows. Each test calls start to write
 * the files and open Main, then clicks menu items or sets list selections. It then checks Core's
 * lists, the list box texts and the recorded box texts. Setting answer before a click picks the
 * button a confirmation box gets.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Data;
using Xunit;

namespace Tests
{
    public class MainTests : UiTest
    {
        [Fact]
        public void StartLoadsTheFilesAndShowsThePeople()
        {
            // The invoices file is left unwritten, so the invoices list stays empty and the only
            // box shown is the one checked below.
            start(invoices: null);

            Assert.Equal("Invoice Manager", main.Text);
            // The primary list starts on people, each shown as company id, name and surname.
            Assert.Equal(new[] { "Person: 100 Jan Novák", "Person: 200 Petra Malá" }, texts(list("listPrimary")));
            Assert.Equal(new[] { "Šroub", "Matka" }, Core.items.Select(i => i.Description));
            Assert.Empty(Core.invoices);
            Assert.Equal(new[] { "Soubor nebyl nalezen." }, messages);
        }

        [Fact]
        public void SaveWritesTheListsSoThatTheyLoadBackTheSame()
        {
            start();
            // A second invoice with a late date and paid set, so the reload has to carry two
            // different dates and both paid values.
            Core.invoices.Add(new Invoice(11, "Přijatá", Core.people[1], Core.people[0], 30, true, new DateTime(2026, 12, 14)));
            // Joins the saved form of every record; equal strings before and after mean the save
            // and load round trip loses nothing.
            Func<string> all = () => string.Join("\n", Core.people.Select(p => p.toSave())
                .Concat(Core.items.Select(i => i.toSave())).Concat(Core.invoices.Select(i => i.toSave())));
            string before = all();

            click("Soubor", "Uložit");
            // A fresh Main reads the files again, so all() after this reflects only what was
            // written to disk.
            main.Dispose();
            main = new App.Main();

            Assert.Equal(before, all());
            // The file date 05.03.2014 loads as 5 March 2014, so dates are read day first.
            Assert.Equal(new DateTime(2014, 3, 5), Core.invoices[0].Created);
            Assert.Equal(new DateTime(2026, 12, 14), Core.invoices[1].Created);
            Assert.Empty(messages);
        }

        [Fact]
        public void SaveGoesOnToTheOtherFilesWhenOneCannotBeOpened()
        {
            start();
            // The program's first save, with the saver it starts with.
            App.Main.saver = new App.DataSaver();
            // A folder under the people file's name makes writing that file fail while the other
            // two can still be written.
            File.Delete("people.txt");
            Directory.CreateDirectory("people.txt");
            click("Soubor", "Uložit");

            // One box for the failed file, and items and invoices still hold exactly their start
            // contents.
            Assert.Single(messages);
            Assert.Equal(ItemsTxt, File.ReadAllText("items.txt"));
            Assert.Equal(InvoicesTxt, File.ReadAllText("invoices.txt"));
        }

        [Fact]
        public void CloseSavesOnlyAfterYes()
        {
            start();
            Core.people.Add(new Person("Eva", "Nová", 300));
            // No closes the window without saving, so the added person is not in the file.
            answer = "No";
            click("Soubor", "Zavřít");

            Assert.True(main.IsDisposed);
            Assert.Equal(PeopleTxt, File.ReadAllText("people.txt"));

            // Second round in the same test; start reuses the running timer and opens a new Main.
            start();
            Core.people.Add(new Person("Eva", "Nová", 300));
            answer = "Yes";
            click("Soubor", "Zavřít");

            Assert.True(main.IsDisposed);
            // Yes saves first; a person made from names and company id only is saved with empty
            // bank account and street, zeros for number and post code, and an empty last field.
            Assert.EndsWith("Eva|Nová|300|||0|0|\n", File.ReadAllText("people.txt"));
            Assert.Equal(new[] { "Chcete data uložit?", "Chcete data uložit?" }, messages);
        }

        [Fact]
        public void SelectingAPersonListsTheInvoicesWhereTheyAreSubscriberOrSupplier()
        {
            // Eva (300) is added; invoice 11 has Petra (200) as subscriber, and invoice 12 has
            // Petra in neither place.
            start(PeopleTxt + "Eva|Nová|300|||0|0|\n", ItemsTxt,
                InvoicesTxt + "11|Přijatá|200|300|7|True|01.02.2015\n12|Vydaná|300|100|7|True|01.02.2015\n");
            // Index 1 is Petra: invoice 10 lists her as supplier and 11 as subscriber, so those
            // two are listed and 12 is not.
            list("listPrimary").SelectedIndex = 1;

            Assert.Equal(new[] { 10, 11 }, list("listSecondary").Items.Cast<Invoice>().Select(i => i.ID));
        }

        [Fact]
        public void ImportReadsTheChosenFileUpToABadLine()
        {
            start();
            // Reading stops at the malformed second line, so the fourth line is never added.
            File.WriteAllText("import.txt", "3|Hřebík|100|1\nx|bad\n4|Podložka|5|2\n");
            fileToChoose = Path.GetFullPath("import.txt");
            click("Položka", "Importovat");

            // The import replaces the start items rather than adding to them.
            Assert.Equal(new[] { "Hřebík" }, Core.items.Select(i => i.Description));
            // Quantity 100 times price 1 gives the shown total of 100.
            Assert.Equal(new[] { "Item: 3 Hřebík 100 x 1 = 100" }, texts(list("listPrimary")));
            Assert.Equal("Soubor nebyl nalezen.", messages[1]);
            Assert.Equal("Soubor byl úspěšně načten.", messages[2]);
        }

        [Fact]
        public void ACancelledImportKeepsEachList()
        {
            // fileToChoose stays null, so every file dialog is cancelled.
            start();
            BindingList<Person> people = Core.people;
            BindingList<Item> items = Core.items;
            BindingList<Invoice> invoices = Core.invoices;
            click("Osoba", "Importovat");
            click("Faktura", "Importovat");
            click("Položka", "Importovat");

            // Cancelling keeps the same list instances, not just equal contents.
            Assert.Same(people, Core.people);
            Assert.Same(invoices, Core.invoices);
            Assert.Same(items, Core.items);
            // The last click was the item import, so the primary list now shows items.
            Assert.Equal(new[] { "Item: 1 Šroub 3 x 250 = 750", "Item: 2 Matka 10 x 5 = 50" }, texts(list("listPrimary")));
            Assert.Empty(messages);
        }

        [Fact]
        public void SelectingAnInvoiceListsItsItems()
        {
            start();
            // Gives invoice 10 one item so that selecting it has something to show.
            Core.invoices[0].addItem(Core.items[1]);
            click("Faktura", "Zobrazit");
            list("listPrimary").SelectedIndex = 0;

            Assert.Equal(new[] { "Item: 2 Matka 10 x 5 = 50" }, texts(list("listSecondary")));
        }

        [Fact]
        public void DeleteRemovesTheSelectedInvoiceAfterYes()
        {
            start();
            click("Faktura", "Zobrazit");
            list("listPrimary").SelectedIndex = 0;
            // Yes answers the confirmation; the invoice goes from Core and from the shown list.
            answer = "Yes";
            click("Faktura", "Smazat");

            Assert.Equal(new[] { "Opravdu chcete smazat tuto fakturu?" }, messages);
            Assert.Empty(Core.invoices);
            Assert.Empty(list("listPrimary").Items);
        }
    }
}
