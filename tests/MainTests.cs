using System;
using System.IO;
using System.Linq;
using Data;
using Xunit;

namespace Tests
{
    public class MainTests : UiTest
    {
        [Fact]
        public void StartLoadsTheFilesAndShowsThePeople()
        {
            start(invoices: null);

            Assert.Equal("Invoice Manager", main.Text);
            Assert.Equal(new[] { "Person: 100 Jan Novák", "Person: 200 Petra Malá" }, texts(list("listPrimary")));
            Assert.Equal(new[] { "Šroub", "Matka" }, Core.items.Select(i => i.Description));
            Assert.Empty(Core.invoices);
            Assert.Equal(new[] { "Soubor nebyl nalezen." }, messages);
        }

        [Fact]
        public void SaveWritesTheListsSoThatTheyLoadBackTheSame()
        {
            start();
            Core.invoices.Add(new Invoice(11, "Přijatá", Core.people[1], Core.people[0], 30, true, new DateTime(2026, 12, 14)));
            Func<string> all = () => string.Join("\n", Core.people.Select(p => p.toSave())
                .Concat(Core.items.Select(i => i.toSave())).Concat(Core.invoices.Select(i => i.toSave())));
            string before = all();

            click("Soubor", "Uložit");
            main.Dispose();
            main = new App.Main();

            Assert.Equal(before, all());
            Assert.Equal(new DateTime(2014, 3, 5), Core.invoices[0].Created);
            Assert.Equal(new DateTime(2026, 12, 14), Core.invoices[1].Created);
            Assert.Empty(messages);
        }

        [Fact]
        public void CloseSavesOnlyAfterYes()
        {
            start();
            Core.people.Add(new Person("Eva", "Nová", 300));
            answer = "No";
            click("Soubor", "Zavřít");

            Assert.True(main.IsDisposed);
            Assert.Equal(PeopleTxt, File.ReadAllText("people.txt"));

            start();
            Core.people.Add(new Person("Eva", "Nová", 300));
            answer = "Yes";
            click("Soubor", "Zavřít");

            Assert.True(main.IsDisposed);
            Assert.EndsWith("Eva|Nová|300|||0|0|\n", File.ReadAllText("people.txt"));
            Assert.Equal(new[] { "Chcete data uložit?", "Chcete data uložit?" }, messages);
        }
    }
}
