/*
 * Gives every test its own temporary working directory, writes the data files there and opens the
 * program's main window, then tears it all down. The working directory is process wide, so the
 * assembly attribute makes tests run one at a time. A WinForms timer made by the first start call
 * ticks inside the nested loop of any modal box and answers it, so clicks that open boxes return
 * instead of blocking. The helpers find menus, list boxes, dialogs and controls by text or name
 * for the tests to drive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs a test in a new working directory with the program's Main window. A timer answers the
    /// modal boxes: a message box with the button named in answer (else OK), keeping its text in
    /// messages, and a file dialog with fileToChoose, or Cancel when it is null.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        /// <summary>
        /// Lines in the field order the program reads, one record per line, each ending in a
        /// newline.
        /// </summary>
        protected const string PeopleTxt = "Jan|Novák|100|123-456789/0100|Hlavní|5|11000|CZ100\nPetra|Malá|200|1-2/0300|Dlouhá|7|12000|CZ200\n";
        protected const string ItemsTxt = "1|Šroub|3|250\n2|Matka|10|5\n";
        protected const string InvoicesTxt = "10|Vydaná|100|200|14|False|05.03.2014\n";

        protected App.Main main;
        protected string answer = "OK";
        protected string fileToChoose;
        protected readonly List<string> messages = new List<string>();
        /// <summary>
        /// Forms already answered; a box can still be open at the next tick and must not be clicked
        /// or recorded twice.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly string oldDir = Directory.GetCurrentDirectory();
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// One timer per test, kept across start calls so a second start adds no second handler.
        /// </summary>
        private Timer timer;

        protected UiTest()
        {
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
        }

        /// <summary>
        /// Writes the three text files, leaving out those given as null, and opens Main as Program does.
        /// </summary>
        protected void start(string people = PeopleTxt, string items = ItemsTxt, string invoices = InvoicesTxt)
        {
            if (people != null) File.WriteAllText("people.txt", people);
            if (items != null) File.WriteAllText("items.txt", items);
            if (invoices != null) File.WriteAllText("invoices.txt", invoices);
            if (timer == null)
            {
                // Ticks every 50 ms; the timer runs on the UI thread, so it fires while a modal
                // box pumps messages.
                timer = new Timer { Interval = 50 };
                timer.Tick += answerBoxes;
                timer.Start();
            }
            main = new App.Main();
            main.Show();
        }

        private void answerBoxes(object sender, EventArgs e)
        {
            // Copied first, since clicking a button closes forms and changes OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                List<Button> buttons = f.Controls.OfType<Button>().ToList();
                // Mono's message box keeps its text in this field.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Only message boxes have this field, so its presence picks them out from other
                // forms.
                if (text != null && answered.Add(f))
                {
                    // Falls back to OK when no button has the answer text, e.g. answer Yes on an
                    // OK-only box.
                    messages.Add((string)text.GetValue(f));
                    (buttons.FirstOrDefault(b => b.Text == answer) ?? buttons.First(b => b.Text == "OK")).PerformClick();
                }
                else if (f.Text == "Open" && fileToChoose == null && answered.Add(f))
                {
                    buttons.First(b => b.Text == "Cancel").PerformClick();
                }
                else if (f.Text == "Open" && answered.Add(f))
                {
                    // Mono's dialog opens in the folder it remembers from an earlier run, which may
                    // be gone; it is moved to the file's folder first.
                    Control view = find<Control>(f, c => c.GetType().Name == "MWFFileView");
                    view.GetType().GetMethod("ChangeDirectory", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object), typeof(string) }, null)
                        .Invoke(view, new object[] { null, Path.GetDirectoryName(fileToChoose) });
                    // The editable combo box is the file name field; setting its text and pressing
                    // Open picks the file.
                    find<ComboBox>(f, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileToChoose;
                    buttons.First(b => b.Text == "Open").PerformClick();
                }
            }
        }

        protected void click(string menu, string item)
        {
            // First throws when the menu or item text is not found, so a renamed menu fails the
            // test at once.
            ToolStripMenuItem top = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(m => m.Text == menu);
            top.DropDownItems.OfType<ToolStripMenuItem>().First(m => m.Text == item).PerformClick();
        }

        protected ListBox list(string name)
        {
            // Looks only among the window's direct child controls.
            return (ListBox)main.Controls[name];
        }

        protected static string[] texts(ListBox list)
        {
            return list.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        protected static T dialog<T>() where T : Form
        {
            // Last returns the most recently opened form of that type.
            return Application.OpenForms.OfType<T>().Last();
        }

        protected static T find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls; Single throws unless exactly one control has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Depth first: each child is checked before its own children, and null means no match
        /// anywhere below parent.
        /// </summary>
        private static T find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && match((T)c)) return (T)c;
                T inner = find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        protected static void fill(Form form, params string[] namesAndTexts)
        {
            // Arguments come in pairs, a control name followed by the text to put in it.
            for (int i = 0; i < namesAndTexts.Length; i += 2)
                find<Control>(form, namesAndTexts[i]).Text = namesAndTexts[i + 1];
        }

        protected static void press(Form form, Keys key)
        {
            // Calls the protected OnKeyUp by reflection to raise the form's KeyUp handlers without
            // real key input.
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(key) });
        }

        protected static void doubleClick(ListBox list)
        {
            // Raises DoubleClick handlers the same way, through the protected OnDoubleClick.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            // Forms are disposed first, then the timer; the old directory is restored before the
            // temporary one is deleted with its contents.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            if (timer != null) timer.Dispose();
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(dir, true);
        }
    }
}
