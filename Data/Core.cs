/*
 * Holds static BindingLists of people, invoices and items shared by all code in the process.
 */
using System.ComponentModel;

namespace Data {
    public class Core {
        public static BindingList<Person> people = new BindingList<Person>();
        public static BindingList<Invoice> invoices = new BindingList<Invoice>();
        public static BindingList<Item> items = new BindingList<Item>();
    }
}
