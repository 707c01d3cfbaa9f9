/*
 * Loads people, items and invoices from pipe-separated UTF-8 text files into BindingLists. By
 * default (system = true) each loader reads a fixed file name in the working directory; otherwise
 * the file is picked in an OpenFileDialog. Each line is split on '|' and its fields are passed by
 * position to the matching Data constructor, with numbers going through toInt and flags through
 * toBoolean. Invoice lines carry person ids that findPersonById resolves against Data.Core.people,
 * so people must already be in that list before invoices are loaded, or the parties come back
 * null.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Reads the pipe-separated text files back into lists; each loader returns an empty list
    /// rather than null when the file can't be read, and null when the dialog is closed without OK.
    /// </summary>
    public class DataLoader
    {
        /// <summary>
        /// fileType only chooses the dialog filter; the chosen file is always parsed as
        /// pipe-separated text, whatever its extension. A people line needs at least eight fields:
        /// fields 0, 1, 3, 4 and 7 stay strings and fields 2, 5 and 6 go through toInt.
        /// </summary>
        public BindingList<Data.Person> loadPeopleFromFile(String fileType = "txt", bool system = true)
        {
            BindingList<Data.Person> people = new BindingList<Data.Person>();

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // CompareTo here is case-sensitive, so a value such as "TXT", or anything other than
            // the three listed, falls through to the all-files filter.
            if (fileType.CompareTo("txt") == 0)
                openFileDialog1.Filter = "Text Files (*.txt)|*.txt";
            else if (fileType.CompareTo("csv") == 0)
                openFileDialog1.Filter = "csv files (*.csv)|*.csv";
            else if (fileType.CompareTo("xml") == 0)
                openFileDialog1.Filter = "xml files (*.xml)|*.xml";
            else openFileDialog1.Filter = "All Files (*.*)|*.*";

            DialogResult result;
            string filePath;

            // In system mode the dialog is never shown and result is forced to OK, so the relative
            // name resolves against the process's current directory, the same place DataSaver
            // writes.
            if (system)
            {
                result = DialogResult.OK;
                filePath = "people.txt";
            }
            else
            {
                result = openFileDialog1.ShowDialog();
                filePath = openFileDialog1.FileName;
            }
            
            if (result == DialogResult.OK) // Test result.
            {
                try
                {
                    // A missing file, a line with fewer fields than are indexed
                    // (IndexOutOfRangeException) or a throwing constructor all land in the catch
                    // below, which ends reading; rows added before that point stay in the returned
                    // list.
                    using (Stream input = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    using (StreamReader datafile = new StreamReader(input, System.Text.Encoding.UTF8))
                    {
                        String line = "";
                        while ((line = datafile.ReadLine()) != null)
                        {
                            String[] splitted = line.Split('|');
                            // Example: the line "a|b|1|c|d|2|3|e" gives Person("a", "b", 1, "c",
                            // "d", 2, 3, "e"). A non-numeric field such as "x" in position 2 shows
                            // toInt's message and passes int.MinValue instead of stopping the
                            // load.
                            people.Add(new Data.Person(splitted[0], splitted[1], toInt(splitted[2]), splitted[3],
                                splitted[4], toInt(splitted[5]), toInt(splitted[6]), splitted[7]));
                        }
                    }
                }
                catch (Exception)
                {

                    MessageBox.Show("Soubor nebyl nalezen.");
                }
            }
            return result == DialogResult.OK ? people : null;
        }

        /// <summary>
        /// Item lines need four fields: fields 0, 2 and 3 are integers and field 1 is kept as text.
        /// For example, "7|x|10|2" yields Item(7, "x", 10, 2).
        /// </summary>
        public BindingList<Data.Item> loadItemsFromFile(String fileType = "txt", bool system = true)
        {
            BindingList<Data.Item> items = new BindingList<Data.Item>();

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (fileType.CompareTo("txt") == 0)
                openFileDialog1.Filter = "Text Files (*.txt)|*.txt";
            else if (fileType.CompareTo("csv") == 0)
                openFileDialog1.Filter = "csv files (*.csv)|*.csv";
            else if (fileType.CompareTo("xml") == 0)
                openFileDialog1.Filter = "xml files (*.xml)|*.xml";
            else openFileDialog1.Filter = "All Files (*.*)|*.*";
            DialogResult result;
            string filePath;

            if (system)
            {
                result = DialogResult.OK;
                filePath = "items.txt";
            }
            else
            {
                result = openFileDialog1.ShowDialog();
                filePath = openFileDialog1.FileName;
            }

            if (result == DialogResult.OK) // Test result.
            {
                try
                {
                    using (Stream input = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    using (StreamReader datafile = new StreamReader(input, System.Text.Encoding.UTF8))
                    {
                        String line = "";
                        while ((line = datafile.ReadLine()) != null)
                        {
                            String[] splitted = line.Split('|');
                            items.Add(new Data.Item(toInt(splitted[0]), splitted[1], toInt(splitted[2]), toInt(splitted[3])));
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Soubor nebyl nalezen.");
                }
            }
            return result == DialogResult.OK ? items : null;
        }

        /// <summary>
        /// Invoice lines need seven fields: fields 0 and 4 are integers, field 1 is text, fields 2
        /// and 3 are person ids, field 5 is a Boolean and field 6 is a date.
        /// </summary>
        public BindingList<Data.Invoice> loadInvoicesFromFile(String fileType = "txt", bool system = true)
        {
            BindingList<Data.Invoice> invoices = new BindingList<Data.Invoice>();

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (fileType.CompareTo("txt") == 0)
                openFileDialog1.Filter = "Text Files (*.txt)|*.txt";
            else if (fileType.CompareTo("csv") == 0)
                openFileDialog1.Filter = "csv files (*.csv)|*.csv";
            else if (fileType.CompareTo("xml") == 0)
                openFileDialog1.Filter = "xml files (*.xml)|*.xml";
            else openFileDialog1.Filter = "All Files (*.*)|*.*";
            DialogResult result;
            string filePath;

            if (system)
            {
                result = DialogResult.OK;
                filePath = "invoices.txt";
            }
            else
            {
                result = openFileDialog1.ShowDialog();
                filePath = openFileDialog1.FileName;
            }

            if (result == DialogResult.OK) // Test result.
            {
                try
                {
                    using (Stream input = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    using (StreamReader datafile = new StreamReader(input, System.Text.Encoding.UTF8))
                    {
                        String line = "";
                        while ((line = datafile.ReadLine()) != null)
                        {
                            String[] splitted = line.Split('|');
                            // Ids are matched against Person.CompanyId. An unknown id, or an
                            // unparsable one that toInt turns into int.MinValue, leaves the party
                            // null unless some person has exactly that CompanyId; it does not end
                            // the load.
                            Data.Person subscriber = findPersonById(toInt(splitted[2]), Data.Core.people);
                            Data.Person supplier = findPersonById(toInt(splitted[3]),Data.Core.people);
                            // A fresh culture-independent format info is built for every line,
                            // with a day-first short date pattern and '.' as its separator;
                            // Convert.ToDateTime reads field 6 through it.
                            System.Globalization.DateTimeFormatInfo myDTFI = new System.Globalization.DateTimeFormatInfo();
                            myDTFI.ShortDatePattern = "dd-MM-yyyy";
                            myDTFI.DateSeparator = ".";
                            // A date it cannot read throws FormatException here, which is not
                            // handled locally, so the outer catch ends the whole invoice load.
                            DateTime created = Convert.ToDateTime(splitted[6], myDTFI);
                            invoices.Add(new Data.Invoice(toInt(splitted[0]), splitted[1], subscriber, supplier,
                                toInt(splitted[4]), toBoolean(splitted[5]), created));
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Soubor nebyl nalezen.");
                }
            }
            return result == DialogResult.OK ? invoices : null;
        }

        /// <summary>
        /// Returns int.MinValue after showing a message when s is not an integer or does not fit in
        /// 32 bits, so callers keep going with that value. Surrounding whitespace and a sign are
        /// accepted: " -42" gives -42, "4.2" gives the format message and "3000000000" the overflow
        /// message. A null string gives 0 without a message.
        /// </summary>
        public static int toInt(String s)
        {
            int x = int.MinValue;
            try
            {
                x = Convert.ToInt32(s);
            }
            catch (FormatException e)
            {
                MessageBox.Show("Error: Input string is not a sequence of digits."+e.Message);
            }
            catch (OverflowException e)
            {
                MessageBox.Show("Error: The number cannot fit in an Int32." + e.Message);
            }
            return x;
        }

        /// <summary>
        /// Accepts "True" or "False" in any case, with surrounding whitespace; any other text is
        /// only logged to the console and yields false. A null value returns false without logging.
        /// </summary>
        private static bool toBoolean(String value)
        {
            bool boolValue = false;
            try
            {
                boolValue = Convert.ToBoolean(value);
            }
            catch (FormatException)
            {
                Console.WriteLine("Unable to convert '{0}' to a Boolean.", value);
            }
            return boolValue;
        }

        /// <summary>
        /// Linear scan returning the first person whose CompanyId equals id, or null when there is
        /// no match or the list is empty. With duplicate ids, later entries are never returned.
        /// </summary>
        public static Data.Person findPersonById(int id, BindingList<Data.Person> people)
        {
            foreach (Data.Person m in people)
            {
                if (m.CompanyId == id)
                    return m;
            }
            return null;
        }
    }
}
