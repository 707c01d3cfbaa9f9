/*
 * Loads the selected Person's fields into a PersonCtrl, and on Uložit validates every box before
 * writing any of them back into the object the list holds. The company ID box is read-only, so an
 * edit leaves the ID as it is and, unlike PersonAdd, runs no duplicate check. Enter and Escape
 * reach the buttons through the form's KeyUp, as in PersonAdd.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Data;

namespace App
{
	/// <summary>
	/// Dialog that edits the Person selected in the given ListBox in place.
	/// </summary>
	public class PersonEdit : Form
	{
		Person person;
		private PersonCtrl personCtrl1;
		private Button buttonOk;
		private Button buttonCancel;

		private bool error = false;
		List<String> errMsg = new List<string>();

		private System.ComponentModel.IContainer components = null;

		public PersonEdit(ListBox list)
		{
			InitializeComponent();
			personCtrl1.TextBoxCompanyId.ReadOnly = true;

			// The selected item must be a Person: with nothing selected, the as-cast gives null
			// and the next line throws NullReferenceException.
			person = list.SelectedItem as Person;

			personCtrl1.TextBoxCompanyId.Text = person.CompanyId.ToString();
			personCtrl1.TextBoxName.Text = person.Name;
			personCtrl1.TextBoxSurname.Text = person.Surname;
			personCtrl1.TextBoxBankAccount.Text = person.BankAccount;
			personCtrl1.TextBoxTaxId.Text = person.TaxId;
			personCtrl1.TextBoxStreet.Text = person.Street;
			personCtrl1.TextBoxNr.Text = person.NR.ToString();
			personCtrl1.TextBoxPostCode.Text = person.PostCode.ToString();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		public void KeyUpEvent(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					buttonOk.PerformClick();
					break;
				case Keys.Escape:
					buttonCancel.PerformClick();
					break;
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// The fields are written into person only when all of them pass.
			int nr = person.NR, postCode = person.PostCode;

			if(personCtrl1.TextBoxName.Text == "")
			{
				error = true;
				errMsg.Add("Jméno nemůže být prázdné");
			}

			if(personCtrl1.TextBoxSurname.Text == "")
			{
				error = true;
				errMsg.Add("Přijmení nemůže být prázdné");
			}

			// nr and postCode start at the person's current values, so an empty box keeps the old
			// number: with NR 5 and the box cleared, TryParse is skipped and 5 is written back. A
			// failed parse such as 5a sets nr to 0, but the error flag stops that value from being
			// written.
			if(personCtrl1.TextBoxNr.Text != "" && !int.TryParse(personCtrl1.TextBoxNr.Text, out nr))
			{
				error = true;
				errMsg.Add("Číslo popisné musí být celé číslo");
			}
			if(personCtrl1.TextBoxPostCode.Text != "" && !int.TryParse(personCtrl1.TextBoxPostCode.Text, out postCode))
			{
				error = true;
				errMsg.Add("PSČ musí být celé číslo");
			}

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
				person.Name = personCtrl1.TextBoxName.Text;
				person.Surname = personCtrl1.TextBoxSurname.Text;
				person.BankAccount = personCtrl1.TextBoxBankAccount.Text;
				person.TaxId = personCtrl1.TextBoxTaxId.Text;
				person.Street = personCtrl1.TextBoxStreet.Text;
				person.NR = nr;
				person.PostCode = postCode;
				Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.personCtrl1 = new PersonCtrl();
			this.buttonOk = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			//
			// personCtrl1
			//
			this.personCtrl1.Location = new System.Drawing.Point(12, 12);
			this.personCtrl1.Name = "personCtrl1";
			this.personCtrl1.Size = new System.Drawing.Size(273, 230);
			this.personCtrl1.TabIndex = 0;
			//
			// buttonOk
			//
			this.buttonOk.Location = new System.Drawing.Point(129, 248);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "Uložit";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.Location = new System.Drawing.Point(210, 248);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Zavřít";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			//
			// PersonEdit
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(289, 279);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.personCtrl1);
			this.KeyPreview = true;
			this.Name = "PersonEdit";
			this.Text = "Úprava osoby";
			this.KeyUp += new KeyEventHandler(this.KeyUpEvent);
			this.ResumeLayout(false);
		}
	}
}
