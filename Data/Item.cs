/*
 * Represents a line item with a quantity and a unit price, and caches their product in the price
 * field. Equality and hashing use the id alone. The toSave layout matches the columns that
 * DataLoaderOld.loadItems reads.
 */
using System;

namespace Data {
    public class Item {
        private int id;
        private string description;
        private int quantity;
        private int pricePerQ;
        /// <summary>
        /// This is a cached product, set by the full constructor and again whenever Quantity or
        /// PricePerQ changes.
        /// </summary>
        private int price;

        /// <summary>
        /// Leaves description null and quantity, unit price and price at 0.
        /// </summary>
        public Item(int id) {
            this.id = id;
        }

        public Item(int id, String desc) : this(id, desc, 0 ,0) {}

        public Item(int id, string desc, int quantity, int pricePerQuantity) {
            this.id = id;
            this.description = desc;
            this.quantity = quantity;
            this.pricePerQ = pricePerQuantity;
            // For example, 3 units at 250 give a price of 750.
            price = this.quantity * this.pricePerQ;
        }

        public int ID {
            get { return id; }
            set { id = value; }
        }

        public String Description {
            get { return description; }
            set { description = value; }
        }

        public int Quantity {
            get { return quantity; }
            set { quantity = value; price = quantity * pricePerQ; }
        }

        public int PricePerQ {
            get { return pricePerQ; }
            set { pricePerQ = value; price = quantity * pricePerQ; }
        }

        public int Price {
            get { return price; }
            // A value set here replaces the computed product until Quantity or PricePerQ is next
            // set.
            set { price = value; }
        }

        /// <summary>
        /// Price is not written. On load, the constructor recomputes it, so a price that was set
        /// directly is not restored.
        /// </summary>
        public String toSave() {
            return id + "|" + description + "|" + 
                quantity + "|" + pricePerQ;
        }

        public override String ToString() {
            return "Item: " + id + " " + description + " "
                + quantity + " x " + pricePerQ + " = " + price;
        }


        /// <summary>
        /// Equal when the ids match, whatever the description or amounts.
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
