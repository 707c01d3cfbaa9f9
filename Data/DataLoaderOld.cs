/*
 * Turns pipe-separated text lines into Person, Item and Invoice objects by splitting on '|' and
 * converting each column by its position. The column order of each loader matches the toSave
 * output of the matching class, so files written by DataSaverOld read back here. Invoices must be
 * loaded after people, because their subscriber and supplier columns hold company ids that
 * findPersonById resolves against the already loaded people list. The line and reader fields are
 * shared by all three loaders, and each call replaces them.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace Data {
    /// <summary>
    /// Reads pipe-separated text, one record per line. On a failure it writes the error to the
    /// console, keeps the records read before it and returns them.
    /// </summary>
    public class DataLoaderOld {
        /// <summary>
        /// Holds the line currently being parsed.
        /// </summary>
        private string line;
        /// <summary>
        /// Each loader assigns a new reader here, and the close after its try closes whichever
        /// reader the field then holds.
        /// </summary>
        private StreamReader sr;

        /// <summary>
        /// Columns are name, surname, companyId, bankAccount, street, nr, postCode, taxId, the same
        /// order as Person.toSave. A line with fewer than eight fields throws
        /// IndexOutOfRangeException, which ends the loop.
        /// </summary>
        public BindingList<Person> loadPeople(string file) {
            BindingList<Person> people = new BindingList<Person>();
            String[] information;

            try {
                sr = new StreamReader(file);
                while ((line = sr.ReadLine()) != null) { 
                    information = line.Split('|');
                    // Numeric columns go through toInt, so text such as "abc" becomes
                    // Int32.MinValue instead of stopping the load.
                    people.Add(new Person(information[0], information[1], toInt(information[2]),
                        information[3], information[4], toInt(information[5]), toInt(information[6]), 
                        information[7]));
                }
            }
            catch (Exception e) {
                Console.WriteLine("Soubor {0} nenalezen nebo není co číst.", file);
                Console.WriteLine(e.Message);
            }
            finally {
                // Sits in finally, so the reader is closed both after a normal read and after an
                // exception.
                if (sr != null) sr.Close();
            }
            return people;
        }

        /// <summary>
        /// Columns are id, description, quantity, pricePerQ. Price is not read and comes from the
        /// Item constructor as quantity times price per unit.
        /// </summary>
        public BindingList<Item> loadItems(string file) {
            BindingList<Item> items = new BindingList<Item>();
            
            try {
                sr = new StreamReader(file);
                Console.WriteLine("Načítám data ze souboru {0}", file);
                String[] information;
                while ((line = sr.ReadLine()) != null) {
                    information = line.Split('|');
                    items.Add(new Item(toInt(information[0]), information[1],
                        toInt(information[2]), toInt(information[3])));
                }
                Console.WriteLine("Data byla načtena.");
            } catch (Exception e) {
                Console.WriteLine("Soubor {0} nenalezen nebo není co číst.", file);
                Console.WriteLine(e.Message);
            }
            if (sr != null) sr.Close();
            return items;
        }

        /// <summary>
        /// Columns are id, name, subscriber company id, supplier company id, due days, paid,
        /// created date. An id with no matching person leaves null in that role.
        /// </summary>
        public BindingList<Invoice> loadInvoices(string file, BindingList<Person> people) {
            BindingList<Invoice> invoices = new BindingList<Invoice>();

            try {
                sr = new StreamReader(file);
                Console.WriteLine("Načítám data ze souboru {0}", file);
                String[] information;
                Person sub, sup;
                while ((line = sr.ReadLine()) != null) {
                    information = line.Split('|');
                    sub = findPersonById(toInt(information[2]), people);
                    sup = findPersonById(toInt(information[3]), people);
                    System.Globalization.DateTimeFormatInfo dtf = new System.Globalization.DateTimeFormatInfo();
                    dtf.ShortDatePattern = "dd-MM-yyyy";
                    // The date separator is set to '.', so the day.month.year text written by
                    // toSave, like "05.03.2014", parses as day 5, month 3, year 2014.
                    dtf.DateSeparator = ".";
                    // Text that is not a valid date throws FormatException, which is caught below
                    // and stops reading the remaining lines.
                    DateTime date = Convert.ToDateTime(information[6], dtf);
                    // The paid column holds the "True" or "False" text written by toSave.
                    invoices.Add(new Invoice(toInt(information[0]), information[1], sub, sup, toInt(information[4]), toBoolean(information[5]), date));
                }
                Console.WriteLine("Data byla načtena.");
            }
            catch (Exception e) {
                Console.WriteLine("Soubor {0} nenalezen nebo není co číst.", file);
                Console.WriteLine(e.Message);
            }
            if (sr != null) sr.Close();
            return invoices;
        }


        // PREVODY
        public static int toInt(String s) {
            // Int32.MinValue is the result for unparsable or out-of-range text. For example, "42"
            // gives 42, while "4x" or "99999999999" gives Int32.MinValue.
            int value = Int32.MinValue;
            try {
                value = Convert.ToInt32(s);
            }
            catch (System.FormatException) { }
            catch (System.OverflowException) { }
            return value;
        }

        /// <summary>
        /// Convert.ToBoolean accepts "True" or "False" in any letter case. Any other text is logged
        /// and yields false.
        /// </summary>
        private static Boolean toBoolean(string value) {
            bool boolValue = false;
            try {
                boolValue = Convert.ToBoolean(value);
            }
            catch (System.FormatException) {
                Console.WriteLine("Unable to convert '{0}' to a Boolean.", value);
            }
            return boolValue;
        }


        // NALEZENI 
        public static Person findPersonById(int id, BindingList<Person> people) {
            foreach (Person p in people) {
                if (p.CompanyId == id) return p;
            }
            return null;
        }
    }
}
