/*
 * Models an invoice between a subscriber and a supplier Person with a list of Items. The due date
 * is derived from the created date plus a day count, and the total is summed from the items'
 * cached prices. Equality and hashing depend on the id alone.
 */
using System;
using System.Collections.Generic;

namespace Data {
    public class Invoice {
        private int id;
        private String name;
        private Person subscriber;
        private Person supplier;
        /// <summary>
        /// Created with the invoice and exposed by Items, so addItem and callers of Items change
        /// the same list.
        /// </summary>
        private List<Item> items = new List<Item>();
        private DateTime created;
        private DateTime dueDate;
        private int dueDays;
        bool paid;

        /// <summary>
        /// Sets only the id and today's date. Due days stay 0 and the due date stays
        /// default(DateTime), because no due date is computed here.
        /// </summary>
        public Invoice(int id) {
            this.id = id;
            created = DateTime.Today;
        }

        /// <summary>
        /// The parameter named dueDate is a day count that is passed on as dueDays. Paid is false
        /// and the created date is today.
        /// </summary>
        public Invoice(int id, string name, Person subscriber, Person supplier, int dueDate) : this(id, name, subscriber, supplier, dueDate, false) {}

        public Invoice(int id, string name, Person subscriber, Person supplier, int dueDate, bool paid) : this(id, name, subscriber, supplier, dueDate, paid, DateTime.Today) {}


        public Invoice(int id, string name, Person subscriber, Person supplier, int dueDays, bool paid, DateTime created) {
            this.id = id;
            this.name = name;
            this.subscriber = subscriber;
            this.supplier = supplier;
            this.created = created;

            // For example, created 05.03.2014 with dueDays 14 gives a due date of 19.03.2014.
            dueDate = created;
            dueDate = dueDate.AddDays(dueDays);

            this.dueDays = dueDays;

            this.paid = paid;
        }

        public int ID {
            get { return id; }
            set { id = value; }
        }
        
        public String Name {
            get { return name; }
            set { name = value; }
        }

        public Person Subscriber {
            get { return subscriber; }
            set { subscriber = value; }
        }

        public Person Supplier {
            get { return supplier; }
            set { supplier = value; }
        }

        public List<Item> Items {
            get { return items; }
        }

        /// <summary>
        /// Setting Created leaves DueDate unchanged. DueDate follows the new date only after
        /// DueDays is set again.
        /// </summary>
        public DateTime Created {
            get { return created; }
            set { created = value; }
        }

        public DateTime DueDate {
            get { return dueDate; }
        }

        public int DueDays {
            get { return dueDays; }
            // Recomputes the due date from the current created date, so it never adds onto the old
            // due date.
            set {
                dueDays = value;
                dueDate = created;
                dueDate = dueDate.AddDays(value);
            }
        }

        public bool Paid {
            get { return paid; }
            set { this.paid = value; }
        }


        public void addItem(Item item) {
           items.Add(item);
        }

        /// <summary>
        /// Sums each item's cached Price and returns 0 for an empty list.
        /// </summary>
        public int totalPrice() {
            int price = 0;
            foreach (Item item in items) price += item.Price;
            return price;
        }

        /// <summary>
        /// Both subscriber and supplier must be non-null, since their CompanyId is read. Paid is
        /// written as "True" or "False", and the date is written in the dd.MM.yyyy form that
        /// loadInvoices parses.
        /// </summary>
        public String toSave() {
            return id + "|" + name + "|" +
                subscriber.CompanyId + "|" + supplier.CompanyId + "|" + 
                dueDays + "|" + paid + "|" + created.ToString("dd.MM.yyyy");
                
        }

        public override string ToString() {
            return "Invoice: " + id + " " + name + " splatnost: " + dueDate + " položek " + items.Count + " za " + totalPrice() + "Kč je " + (paid ? "zaplacená" : "nezaplacená");
        }

        /// <summary>
        /// Two invoices count as equal when their hash codes, which are their ids, match, whatever
        /// their other fields hold.
        /// </summary>
        public override bool Equals(object obj) {
            if (GetHashCode() == obj.GetHashCode()) return true;
            else return false;
        }

        public override int GetHashCode() {
            return id;
        }
    }
}
