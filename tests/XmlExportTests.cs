/*
 * Checks the XML export from the main window's menus: which files each menu item writes, and which
 * values the first element of each file holds.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Data;
using Xunit;

namespace Tests
{
    public class XmlExportTests : UiTest
    {
        /// <summary>
        /// Reads the first record and gives each child as name=value, joining nested children by
        /// commas, as in items=1,2.
        /// </summary>
        private static string[] values(string file)
        {
            return XDocument.Load(file).Root.Elements().First().Elements()
                .Select(e => e.Name + "=" + (e.HasElements ? string.Join(",", e.Elements().Select(i => i.Value)) : e.Value)).ToArray();
        }

        [Fact]
        public void ExportWritesTheChosenListsWithTheirValues()
        {
            start();
            Core.invoices[0].addItem(Core.items[0]);
            Core.invoices[0].addItem(Core.items[1]);

            click("Položka", "Exportovat do XML");
            Assert.True(File.Exists("items.xml"));
            Assert.False(File.Exists("people.xml") || File.Exists("invoices.xml"));

            click("Soubor", "Exportovat do XML");
            Assert.Equal(new[] { "companyId=100", "name=Jan", "surname=Novák", "bankAccount=123-456789/0100",
                "taxId=CZ100", "street=Hlavní", "nr=5", "postCode=11000" }, values("people.xml"));
            // Price is quantity times price per unit: 3 x 250 = 750.
            Assert.Equal(new[] { "id=1", "description=Šroub", "quantity=3", "pricePerQ=250", "price=750" }, values("items.xml"));
            // The due date is the creation date plus due days: 5 March 2014 plus 14 days is 19
            // March 2014.
            Assert.Equal(new[] { "id=10", "type=Vydaná", "subscriber=100", "supplier=200", "created=05.03.2014",
                "dueDate=19.03.2014", "dueDays=14", "paid=False", "items=1,2" }, values("invoices.xml"));
            Assert.Empty(messages);
        }
    }
}
