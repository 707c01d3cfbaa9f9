/*
 * Writes people, items and invoices to text files one record per line, using each object's toSave,
 * in the pipe-separated layout that DataLoaderOld reads back. A StreamWriter opened on a path
 * replaces the existing file. Errors are printed to the console and not rethrown, and the writer
 * field is closed after each call.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Data {
    public class DataSaverOld {
        private StreamWriter sw;

        public void savePeople(string file, List<Person> people) {
            try {
                sw = new StreamWriter(file);
                Console.WriteLine("Ukládá dat do souboru {0}", file);
                foreach (Person p in people) sw.WriteLine(p.toSave());
                Console.WriteLine("Data byla uložena.");
            }
            catch (Exception e) {
                Console.WriteLine("Soubor {0} nenalezen nebo do něj nelze zapisovat.", file);
                Console.WriteLine(e.Message);
            }
            // Closing flushes the buffered lines to disk, so records written before an exception
            // are kept.
            if (sw != null) sw.Close();
        }

        public void saveItems(string file, List<Item> items) {
            try {
                sw = new StreamWriter(file);
                Console.WriteLine("Ukládá dat do souboru {0}", file);
                foreach (Item item in items) sw.WriteLine(item.toSave());
                Console.WriteLine("Data byla uložena.");
            } catch (Exception e) {
                Console.WriteLine("Soubor {0} nenalezen nebo do něj nelze zapisovat.", file);
                Console.WriteLine(e.Message);
            }
            if (sw != null) sw.Close();
        }

        /// <summary>
        /// Invoice lines carry only the company ids of subscriber and supplier and no items, so
        /// people must be saved too for the invoices to resolve on load.
        /// </summary>
        public void saveInvoices(string file, List<Invoice> invoices) {
            try {
                sw = new StreamWriter(file);
                Console.WriteLine("Ukládá dat do souboru {0}", file);
                foreach (Invoice invoice in invoices) sw.WriteLine(invoice.toSave());
                Console.WriteLine("Data byla uložena.");
            } catch (Exception e) {
                Console.WriteLine("Soubor {0} nenalezen nebo do něj nelze zapisovat.", file);
                Console.WriteLine(e.Message);
            }
            if (sw != null) sw.Close();
        }
    }
}
