/*
 * Edits the Invoice that is selected in the given ListBox, using an InvoiceCtrl as the set of
 * fields. The constructor copies the invoice into the control, fills both person combos from
 * Core.people and fills the checked list from Core.items. buttonOk_Click checks the type,
 * supplier, subscriber and due-days text, and collects one message per failed check in errMsg. If
 * any check fails, the messages are shown together and the state is reset for the next try.
 * Otherwise the values are written into inv and the form closes. KeyUpEvent maps Enter and Escape
 * to the two buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Data;

namespace App
{
	public class InvoiceEdit : Form
	{
		private ListBox list;
		private Invoice inv;
		private InvoiceCtrl invoiceCtrl1;
		private Button buttonOk;
		private Button buttonCancel;

		/// <summary>
		/// Set by any failed check in one click of buttonOk, and reset after the messages are
		/// shown.
		/// </summary>
		private bool error = false;
		List<String> errMsg = new List<string>();

		private System.ComponentModel.IContainer components = null;

		public InvoiceEdit(ListBox list)
		{
			this.list = list;

			// This call is required by the designer.
			InitializeComponent();
			// Add any constructor code after InitializeComponent call.
			invoiceCtrl1.TextBoxId.ReadOnly = true;

			// Precondition: the list's selected item must be an Invoice, because inv is
			// dereferenced straight after.
			inv = list.SelectedItem as Invoice;

			invoiceCtrl1.TextBoxType.Text = inv.Name;
			invoiceCtrl1.TextBoxId.Text = inv.ID.ToString();

			foreach (Person pers in Core.people)
			{
				invoiceCtrl1.ComboSupplier.Items.Add(pers.Name + " " + pers.Surname);
			}
			// FindString returns the first entry that starts with the text, or -1 when none does,
			// and -1 leaves the combo with no selection.
			invoiceCtrl1.ComboSupplier.SelectedIndex = invoiceCtrl1.ComboSupplier.FindString(inv.Supplier.Name + " " + inv.Supplier.Surname);

			foreach (Person pers in Core.people)
			{
				invoiceCtrl1.ComboSubscriber.Items.Add(pers.Name + " " + pers.Surname);
			}
			invoiceCtrl1.ComboSubscriber.SelectedIndex = invoiceCtrl1.ComboSubscriber.FindString(inv.Subscriber.Name + " " + inv.Subscriber.Surname);

			invoiceCtrl1.DateTimeCreated.Value = inv.Created;
			invoiceCtrl1.DateTimeDueDate.Value = inv.DueDate;
			invoiceCtrl1.TextBoxDueDays.Text = inv.DueDays.ToString();
			// Only true is copied over, so an unpaid invoice keeps the box at its default
			// unchecked state.
			if(inv.Paid) invoiceCtrl1.CheckBoxPaid.Checked = true;

			// The items are added as objects, and no entry starts checked, even one already on the
			// invoice.
			foreach (Item it in Core.items)
			{
				invoiceCtrl1.CheckedListBoxInv.Items.Add(it);
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The fields are written into inv only when all of them pass, so a rejected attempt
		/// leaves inv as it was.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			Person supplier = null, subscriber = null;
			int dueDays = 0;

			// The type must equal one of two exact strings, so any other text, including an empty
			// one, fails.
			if(invoiceCtrl1.TextBoxType.Text.CompareTo("Přijatá") != 0 && invoiceCtrl1.TextBoxType.Text.CompareTo("Vydaná") != 0)
			{
				error = true;
				errMsg.Add("Typ musí být vyplněn a může nabívat pouze hodnot:\n\"Přijatá\" nebo \"Vydaná\"");
			}

			if(invoiceCtrl1.ComboSupplier.Text != "")
			{
				// The match is on the full "Name Surname" text. With duplicate names the last
				// match wins. With no match, it is an error.
				foreach (Person p in Core.people)
				{
					if(invoiceCtrl1.ComboSupplier.Text.CompareTo(p.Name + " " + p.Surname) == 0)
					{
						supplier = p;
					}
				}
				if(supplier == null)
				{
					error = true;
					errMsg.Add("Dodavatel nebyl nalezen");
				}
			}
			else
			{
				error = true;
				errMsg.Add("Přijmení nemůže být prázdné");
			}

			// Same rule as the supplier: a non-empty text that matches no person's "Name Surname"
			// is an error.
			if(invoiceCtrl1.ComboSubscriber.Text != "")
			{
				foreach (Person p in Core.people)
				{
					if(invoiceCtrl1.ComboSubscriber.Text.CompareTo(p.Name + " " + p.Surname) == 0)
					{
						subscriber = p;
					}
				}
				if(subscriber == null)
				{
					error = true;
					errMsg.Add("Odběratel nebyl nalezen");
				}
			}
			else
			{
				error = true;
				errMsg.Add("Přijmení nemůže být prázdné");
			}

			// An empty field and a non-integer field get different messages. After a failed parse
			// dueDays is 0, but it is used only when no check failed.
			if(invoiceCtrl1.TextBoxDueDays.Text == "")
			{
				error = true;
				errMsg.Add("Počet dní do splatnosti nemůže být prázdný");
			}
			else if(!int.TryParse(invoiceCtrl1.TextBoxDueDays.Text, out dueDays))
			{
				error = true;
				errMsg.Add("Počet dní do splatnosti musí být celé číslo");
			}

			// Each message gets its own line in a single box, for example two failed checks give
			// "A\nB\n".
			if(error == true)
			{
				string s = "";
				foreach (String msg in errMsg)
				{
					s += (msg + "\n");
				}
				errMsg.Clear();
				MessageBox.Show(s);
				error = false;
			}
			else
			{
				inv.Name = invoiceCtrl1.TextBoxType.Text;
				inv.Supplier = supplier;
				inv.Subscriber = subscriber;
				inv.Paid = invoiceCtrl1.CheckBoxPaid.Checked;
				// This parses the text that the picker shows for the date the constructor set, in
				// the current culture.
				inv.Created = DateTime.Parse(invoiceCtrl1.DateTimeCreated.Text);
				inv.DueDays = dueDays;
				// An item already on the invoice is not added again.
				foreach (Item item in invoiceCtrl1.CheckedListBoxInv.CheckedItems)
				{
					if(!inv.Items.Contains(item)) inv.addItem(item);
				}
				Close();
			}
		}

		public void KeyUpEvent(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					// Handled keeps the key from reaching buttonOk's own KeyUp, which would save again.
					e.Handled = true;
					buttonOk.PerformClick();
					break;
				case Keys.Escape:
					buttonCancel.PerformClick();
					break;
			}
		}

		/// <summary>
		/// Scans Core.people, shows a message and returns false at the first CompanyId equal to id,
		/// and returns true otherwise, including when the list is empty.
		/// </summary>
		private bool checkId(int id)
		{
			foreach (Person p in Core.people)
			{
				if(p.CompanyId == id)
				{
					MessageBox.Show("Faktura s tímto ID již existuje.");
					return false;
				}
			}

			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both buttons also receive KeyUpEvent through the form, since KeyPreview lets the form's
		/// KeyUp see keys pressed in any child control.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonOk = new Button();
			this.buttonCancel = new Button();
			this.invoiceCtrl1 = new InvoiceCtrl();
			this.SuspendLayout();
			//
			// buttonOk
			//
			this.buttonOk.Cursor = Cursors.Hand;
			this.buttonOk.DialogResult = DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(188, 404);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "Uložit";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			this.buttonOk.KeyUp += new KeyEventHandler(this.KeyUpEvent);
			//
			// buttonCancel
			//
			this.buttonCancel.Cursor = Cursors.Hand;
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(269, 403);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Zavřít";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			//
			// invoiceCtrl1
			//
			this.invoiceCtrl1.Location = new System.Drawing.Point(13, 13);
			this.invoiceCtrl1.Name = "invoiceCtrl1";
			this.invoiceCtrl1.Size = new System.Drawing.Size(338, 385);
			this.invoiceCtrl1.TabIndex = 0;
			//
			// InvoiceEdit
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(361, 434);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.invoiceCtrl1);
			this.KeyPreview = true;
			this.Name = "InvoiceEdit";
			this.Text = "Editace faktury";
			this.KeyUp += new KeyEventHandler(this.KeyUpEvent);
			this.ResumeLayout(false);
		}
	}
}
