/*
 * Checks the PersonCtrl fields on each Uložit press and fills the one Person made in the
 * constructor, so after a rejected press the dialog stays open and the next press writes into the
 * same object. The error flag and message list persist between presses and are reset after each
 * message box. KeyPreview lets the form's KeyUp turn Enter and Escape into clicks on the two
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Data;

namespace App
{
	/// <summary>
	/// Dialog that builds a new Person and appends it to Core.people only when every field passes.
	/// </summary>
	public class PersonAdd : Form
	{
		Person person;
		private PersonCtrl personCtrl1;
		private Button buttonOk;
		private Button buttonCancel;

		private bool error = false;
		List<String> errMsg = new List<string>();

		private System.ComponentModel.IContainer components = null;

		public PersonAdd()
		{
			person = new Person(0);
			InitializeComponent();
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

		/// <summary>
		/// Shows its own message on a duplicate, and buttonOk_Click then also shows Nesprávně
		/// zadané IČ, so a used ID gives two message boxes.
		/// </summary>
		private bool checkId(int id)
		{
			foreach (Person p in Core.people)
			{
				if(p.CompanyId == id)
				{
					MessageBox.Show("Osoba s tímto IČ již existuje.");
					return false;
				}
			}

			return true;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// checkId runs only when the text parses, by short-circuit, so text such as 12a goes
			// straight to the else branch.
			if(int.TryParse(personCtrl1.TextBoxCompanyId.Text, out int companyId) && checkId(companyId))
			{
				person.CompanyId = companyId;

				if(personCtrl1.TextBoxName.Text != "")
				{
					person.Name = personCtrl1.TextBoxName.Text;
				}
				else
				{
					error = true;
					errMsg.Add("Jméno nemůže být prázdné");
				}

				if(personCtrl1.TextBoxSurname.Text != "")
				{
					person.Surname = personCtrl1.TextBoxSurname.Text;
				}
				else
				{
					error = true;
					errMsg.Add("Přijmení nemůže být prázdné");
				}

				person.BankAccount = personCtrl1.TextBoxBankAccount.Text;
				person.TaxId = personCtrl1.TextBoxTaxId.Text;
				person.Street = personCtrl1.TextBoxStreet.Text;
				// An empty box is allowed and leaves NR as person already holds it, which after an
				// earlier press may be the number parsed then.
				if(int.TryParse(personCtrl1.TextBoxNr.Text, out int nr))
				{
					person.NR = nr;
				}
				else if(personCtrl1.TextBoxNr.Text != "")
				{
					error = true;
					errMsg.Add("Číslo popisné musí být celé číslo");
				}
				if(int.TryParse(personCtrl1.TextBoxPostCode.Text, out int postCode))
				{
					person.PostCode = postCode;
				}
				else if(personCtrl1.TextBoxPostCode.Text != "")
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
					Core.people.Add(person);
					Close();
				}
			}
			else
			{
				MessageBox.Show("Nesprávně zadané IČ");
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
			// PersonAdd
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(289, 279);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.personCtrl1);
			this.KeyPreview = true;
			this.Name = "PersonAdd";
			this.Text = "Přidání osoby";
			this.KeyUp += new KeyEventHandler(this.KeyUpEvent);
			this.ResumeLayout(false);
		}
	}
}
