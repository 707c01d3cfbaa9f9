/*
 * All exporting happens in the constructor, where each matching scope runs the generic export with
 * its own field writer. Each export has its own try, so a failure in one file is shown in a
 * message box and the next scope is still written. A scope other than the four named writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Data;

namespace App
{
    /// <summary>
    /// Writes the lists of Core named by the scope ("all", "people", "invoices" or "items") to
    /// people.xml, invoices.xml and items.xml in the working directory, when it is constructed.
    /// </summary>
    public class XmlExport
    {
        /// <summary>
        /// A custom format whose dots are literal, so 14 December 2026 is written as 14.12.2026.
        /// </summary>
        private const string dateFormat = "dd.MM.yyyy";

        public XmlExport(string scope)
        {
            // CompareTo is a case-sensitive, culture-aware comparison that gives 0 for equal
            // strings, so People or ALL does not match.
            bool all = scope.CompareTo("all") == 0;

            if (all || scope.CompareTo("people") == 0)
                export("people.xml", "people", "person", Core.people, writePerson);
            if (all || scope.CompareTo("invoices") == 0)
                export("invoices.xml", "invoices", "invoice", Core.invoices, writeInvoice);
            if (all || scope.CompareTo("items") == 0)
                export("items.xml", "items", "item", Core.items, writeItem);
        }

        /// <summary>
        /// Writes one element named element for each record, inside a root element, replacing the
        /// file's contents.
        /// </summary>
        private void export<T>(string file, string root, string element, IEnumerable<T> records, Action<XmlWriter, T> writeFields)
        {
            try {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // XmlWriter.Create on a path creates or overwrites the file, and the using block
                // flushes and closes it. For a person Jan Novák the output is a people root
                // holding one person element, with companyId, name and the other six children
                // inside it.
                using (XmlWriter xw = XmlWriter.Create(file, settings))
                {
                    xw.WriteStartElement(root);
                    foreach (T record in records)
                    {
                        xw.WriteStartElement(element);
                        writeFields(xw, record);
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void writePerson(XmlWriter xw, Person p)
        {
            xw.WriteElementString("companyId", p.CompanyId.ToString());
            xw.WriteElementString("name", p.Name);
            xw.WriteElementString("surname", p.Surname);
            xw.WriteElementString("bankAccount", p.BankAccount);
            xw.WriteElementString("taxId", p.TaxId);
            xw.WriteElementString("street", p.Street);
            xw.WriteElementString("nr", p.NR.ToString());
            xw.WriteElementString("postCode", p.PostCode.ToString());
        }

        private void writeInvoice(XmlWriter xw, Invoice inv)
        {
            xw.WriteElementString("id", inv.ID.ToString());
            // The invoice's Name is written under the tag type.
            xw.WriteElementString("type", inv.Name);
            // Subscriber and supplier are written as company IDs and items as a list of itemId
            // elements, so reading this file back needs people.xml and items.xml to resolve them.
            xw.WriteElementString("subscriber", inv.Subscriber.CompanyId.ToString());
            xw.WriteElementString("supplier", inv.Supplier.CompanyId.ToString());
            xw.WriteElementString("created", inv.Created.ToString(dateFormat));
            xw.WriteElementString("dueDate", inv.DueDate.ToString(dateFormat));
            xw.WriteElementString("dueDays", inv.DueDays.ToString());
            xw.WriteElementString("paid", inv.Paid.ToString());
            xw.WriteStartElement("items");
            foreach (Item i in inv.Items)
            {
                xw.WriteElementString("itemId", i.ID.ToString());
            }
            xw.WriteEndElement();
        }

        private void writeItem(XmlWriter xw, Item i)
        {
            xw.WriteElementString("id", i.ID.ToString());
            xw.WriteElementString("description", i.Description);
            xw.WriteElementString("quantity", i.Quantity.ToString());
            xw.WriteElementString("pricePerQ", i.PricePerQ.ToString());
            xw.WriteElementString("price", i.Price.ToString());
        }
    }
}
