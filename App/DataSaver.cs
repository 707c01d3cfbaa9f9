/*
 * Writes the shared Data.Core lists to people.txt, items.txt and invoices.txt in the working
 * directory, one toSave() line per object; these are the names DataLoader reads in system mode.
 * Any error shows its message, and the writer is then closed.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace App
{
    public class DataSaver
    {
        private StreamWriter sw;

        public void savePeople()
        {
            try {
                // This constructor overwrites an existing file and writes UTF-8, the same encoding
                // the loader reads.
                sw = new StreamWriter("people.txt");
                foreach (Data.Person p in Data.Core.people)
                {
                    sw.WriteLine(p.toSave());
                }

            } catch (Exception ex) { MessageBox.Show(ex.Message); }
            if (sw != null) sw.Close();
        }
        public void saveItems()
        {
            try {
             sw = new StreamWriter("items.txt");
            foreach (Data.Item i in Data.Core.items)
            {
                sw.WriteLine(i.toSave());
            }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
            if (sw != null) sw.Close();
        }
        public void saveInvoices()
        {
            try {
                sw = new StreamWriter("invoices.txt");
            foreach (Data.Invoice inv in Data.Core.invoices)
            {
                sw.WriteLine(inv.toSave());
            }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
            if (sw != null) sw.Close();
        }
    }
}
