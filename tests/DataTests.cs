/*
 * Round-trips sample people, items and invoices through DataSaverOld and DataLoaderOld in a fresh
 * temporary folder, and checks how a bank account is split. Records are compared through their
 * text forms, toSave and ToString, so the test checks what the files hold rather than object
 * equality.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Data;
using Xunit;

namespace Tests
{
    public class DataTests
    {
        [Fact]
        public void OldSaverAndLoaderGiveBackWhatWasWritten()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            List<Person> people = new List<Person> {
                new Person("Jan", "Novák", 100, "123-456789/0100", "Hlavní", 5, 11000, "CZ100"),
                new Person("Petra", "Malá", 200) };
            List<Item> items = new List<Item> { new Item(1, "Šroub", 3, 250) };
            List<Invoice> invoices = new List<Invoice> {
                new Invoice(10, "Vydaná", people[0], people[1], 14, false, new DateTime(2014, 3, 1)),
                new Invoice(11, "Přijatá", people[1], people[0], 30, true, new DateTime(2026, 12, 14)) };
            DataSaverOld saver = new DataSaverOld();
            DataLoaderOld loader = new DataLoaderOld();

            saver.savePeople(Path.Combine(dir, "people.txt"), people);
            saver.saveItems(Path.Combine(dir, "items.txt"), items);
            saver.saveInvoices(Path.Combine(dir, "invoices.txt"), invoices);
            BindingList<Person> loadedPeople = loader.loadPeople(Path.Combine(dir, "people.txt"));
            BindingList<Item> loadedItems = loader.loadItems(Path.Combine(dir, "items.txt"));
            // The invoices are loaded against loadedPeople rather than the originals, so their
            // Supplier and Subscriber can be the very objects in that list.
            BindingList<Invoice> loadedInvoices = loader.loadInvoices(Path.Combine(dir, "invoices.txt"), loadedPeople);
            TextWriter stdout = Console.Out;
            StringWriter console = new StringWriter();
            // A missing file prints a notice to Console and gives an empty list. Console is
            // redirected only around that call and is restored before the folder is deleted.
            Console.SetOut(console);
            Assert.Empty(loader.loadPeople(Path.Combine(dir, "missing.txt")));
            Console.SetOut(stdout);
            // Cleanup runs before the asserts, so a failing assertion does not leave the folder
            // behind.
            Directory.Delete(dir, true);

            Assert.Equal(people.Select(p => p.toSave()), loadedPeople.Select(p => p.toSave()));
            Assert.Equal(items.Select(i => i.ToString()), loadedItems.Select(i => i.ToString()));
            Assert.Equal(invoices.Select(i => i.toSave()), loadedInvoices.Select(i => i.toSave()));
            Assert.Equal(new[] { new DateTime(2014, 3, 1), new DateTime(2026, 12, 14) }, loadedInvoices.Select(i => i.Created));
            Assert.Same(loadedPeople[1], loadedInvoices[0].Supplier);
            Assert.StartsWith("Soubor " + Path.Combine(dir, "missing.txt") + " nenalezen nebo není co číst.", console.ToString());
        }

        [Fact]
        public void BankAccountSplitsIntoItsNumbers()
        {
            Person p = new Person("Jan", "Novák", 100, "123-456789/0100");

            // Each part of 123-456789/0100 becomes an int, so the bank code 0100 comes back as
            // 100.
            Assert.Equal(new[] { 123, 456789, 100 }, p.sepBankAccount());
        }
    }
}
