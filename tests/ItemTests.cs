/*
 * Drives the item list and the item add and edit dialogs through UiTest, starting from items 1
 * Šroub and 2 Matka. Item text reads ID, description, quantity x unit price = price, so each
 * expected string also checks that price is quantity times unit price.
 */
using System.Linq;
using System.Windows.Forms;
using App;
using Data;
using Xunit;

namespace Tests
{
    public class ItemTests : UiTest
    {
        [Fact]
        public void ShowItemsThenDeleteTheSelectedOnlyAfterYes()
        {
            start();
            click("Položka", "Zobrazit");
            Assert.Equal(new[] { "Item: 1 Šroub 3 x 250 = 750", "Item: 2 Matka 10 x 5 = 50" }, texts(list("listPrimary")));

            list("listPrimary").SelectedIndex = 0;
            // After No both items stay. The prompt text is asserted twice at the end, once for
            // each delete.
            answer = "No";
            click("Položka", "Smazat");
            Assert.Equal(2, Core.items.Count);

            list("listPrimary").SelectedIndex = 0;
            answer = "Yes";
            click("Položka", "Smazat");
            Assert.Equal(new[] { "Item: 2 Matka 10 x 5 = 50" }, texts(list("listPrimary")));
            Assert.Equal(new[] { "Opravdu chcete smazat tuto položku?", "Opravdu chcete smazat tuto položku?" }, messages);
        }

        [Fact]
        public void AddWorksOutThePriceFromQuantityAndUnitPrice()
        {
            start();
            click("Položka", "Přidat");
            ItemAdd add = dialog<ItemAdd>();
            fill(add, "textBoxId", "3", "textBoxDesc", "Hřebík", "textBoxQuantity", "4", "textBoxPrice", "25");
            press(add, Keys.Return);

            Assert.True(add.IsDisposed);
            // Enter on the dialog saves it as Uložit does: 4 x 25 gives 100, and the new item
            // appears both in Core.items and in the shown list.
            Assert.Equal("Item: 3 Hřebík 4 x 25 = 100", Core.items.Last().ToString());
            Assert.Equal("Item: 3 Hřebík 4 x 25 = 100", texts(list("listPrimary")).Last());
        }

        [Fact]
        public void EditKeepsOneEntryAndWorksOutTheNewPrice()
        {
            start();
            // Putting item 1 into invoice 10 lets the end of the test check that the invoice
            // totals the edited object itself: 5 x 250 = 1250.
            Core.invoices[0].addItem(Core.items[0]);
            click("Položka", "Zobrazit");
            list("listPrimary").SelectedIndex = 0;
            click("Položka", "Upravit");
            ItemEdit edit = dialog<ItemEdit>();
            // The main list is switched to people while the dialog is open, yet after the save it
            // shows items again.
            click("Osoba", "Zobrazit");
            fill(edit, "textBoxDesc", "Vrut", "textBoxQuantity", "5", "textBoxPrice", "");
            find<Button>(edit, "buttonOk").PerformClick();
            // 2,5 is refused as not a whole number, and the rejected presses leave item 1
            // unchanged.
            fill(edit, "textBoxPrice", "2,5");
            find<Button>(edit, "buttonOk").PerformClick();
            Assert.Equal(new[] { "Cena za jednotku nemůže být prázdná\n", "Cena za jednotku musí být celé číslo\n" }, messages);
            Assert.Equal("Item: 1 Šroub 3 x 250 = 750", Core.items[0].ToString());
            fill(edit, "textBoxPrice", "250");
            find<Button>(edit, "buttonOk").PerformClick();

            Assert.True(edit.IsDisposed);
            Assert.Equal(new[] { "Item: 1 Vrut 5 x 250 = 1250", "Item: 2 Matka 10 x 5 = 50" }, texts(list("listPrimary")));
            Assert.Equal(new[] { "Item: 1 Vrut 5 x 250 = 1250", "Item: 2 Matka 10 x 5 = 50" }, Core.items.Select(i => i.ToString()));
            Assert.Equal(1250, Core.invoices[0].totalPrice());
        }

        [Fact]
        public void AnEmptyFieldKeepsTheDialogOpenAndEscapeClosesIt()
        {
            start();
            click("Položka", "Přidat");
            ItemAdd add = dialog<ItemAdd>();
            fill(add, "textBoxId", "1", "textBoxDesc", "Hřebík", "textBoxQuantity", "4", "textBoxPrice", "25");
            press(add, Keys.Return);
            fill(add, "textBoxId", "3a");
            press(add, Keys.Return);
            fill(add, "textBoxId", "3", "textBoxDesc", "", "textBoxQuantity", "čtyři");
            press(add, Keys.Return);

            // There are five messages for four presses. ID 1 is taken, which also raises the wrong
            // ID message; 3a fails to parse; and the third press gathers the empty description and
            // the unparsed quantity into one box.
            Assert.Equal(new[] { "Položka s tímto ID již existuje.", "Nesprávně zadné ID", "Nesprávně zadné ID",
                "Popis nemůže být prázdný\nMnožství musí být celé číslo\n" }, messages);
            Assert.False(add.IsDisposed);
            Assert.Equal(2, Core.items.Count);

            press(add, Keys.Escape);
            Assert.True(add.IsDisposed);
        }
    }
}
