using System;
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
        private const string dateFormat = "dd.MM.yyyy";

        public XmlExport(string scope)
        {
            bool all = scope.CompareTo("all") == 0;

            if (all || scope.CompareTo("people") == 0)
                exportPeople();
            if (all || scope.CompareTo("invoices") == 0)
                exportInvoices();
            if (all || scope.CompareTo("items") == 0)
                exportItems();
        }

        private XmlWriter create(string file)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            return XmlWriter.Create(file, settings);
        }

        private void exportPeople()
        {
            try {
                using (XmlWriter xw = create("people.xml"))
                {
                    xw.WriteStartElement("people");
                    foreach (Person p in Core.people)
                    {
                        xw.WriteStartElement("person");
                        xw.WriteElementString("companyId", p.CompanyId.ToString());
                        xw.WriteElementString("name", p.Name);
                        xw.WriteElementString("surname", p.Surname);
                        xw.WriteElementString("bankAccount", p.BankAccount);
                        xw.WriteElementString("taxId", p.TaxId);
                        xw.WriteElementString("street", p.Street);
                        xw.WriteElementString("nr", p.NR.ToString());
                        xw.WriteElementString("postCode", p.PostCode.ToString());
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void exportInvoices()
        {
            try {
                using (XmlWriter xw = create("invoices.xml"))
                {
                    xw.WriteStartElement("invoices");
                    foreach (Invoice inv in Core.invoices)
                    {
                        xw.WriteStartElement("invoice");
                        xw.WriteElementString("id", inv.ID.ToString());
                        xw.WriteElementString("type", inv.Name);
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
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void exportItems()
        {
            try {
                using (XmlWriter xw = create("items.xml"))
                {
                    xw.WriteStartElement("items");
                    foreach (Item i in Core.items)
                    {
                        xw.WriteStartElement("item");
                        xw.WriteElementString("id", i.ID.ToString());
                        xw.WriteElementString("description", i.Description);
                        xw.WriteElementString("quantity", i.Quantity.ToString());
                        xw.WriteElementString("pricePerQ", i.PricePerQ.ToString());
                        xw.WriteElementString("price", i.Price.ToString());
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }
}
