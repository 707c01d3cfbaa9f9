/*
 * Lays out eight label and text box rows, with labels at x 9 and boxes at x 105, 26 pixels apart.
 * It hands out the boxes themselves, so the owning form reads, fills and locks them directly. Its
 * 273 by 230 size matches the space both forms give it.
 */
using System.Windows.Forms;

namespace App
{
	/// <summary>
	/// Text boxes for the fields of a Person, shared by PersonAdd and PersonEdit. The forms read and
	/// write Text through these properties, and this control does no validation.
	/// </summary>
	public class PersonCtrl : UserControl
	{
		private Label labelCompanyId;
		private TextBox textBoxCompanyId;
		private Label labelName;
		private TextBox textBoxName;
		private Label labelSurname;
		private TextBox textBoxSurname;
		private Label labelBankAccount;
		private TextBox textBoxBankAccount;
		private Label labelTaxId;
		private TextBox textBoxTaxId;
		private Label labelStreet;
		private TextBox textBoxStreet;
		private Label labelNr;
		private TextBox textBoxNr;
		private Label labelPostCode;
		private TextBox textBoxPostCode;

		private System.ComponentModel.IContainer components = null;

		public PersonCtrl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the TextBox object itself, so a form can change its properties too, as
		/// PersonEdit does with ReadOnly.
		/// </summary>
		public TextBox TextBoxCompanyId
		{
			get{ return textBoxCompanyId; }
		}

		public TextBox TextBoxName
		{
			get{ return textBoxName; }
		}

		public TextBox TextBoxSurname
		{
			get{ return textBoxSurname; }
		}

		public TextBox TextBoxBankAccount
		{
			get{ return textBoxBankAccount; }
		}

		public TextBox TextBoxTaxId
		{
			get{ return textBoxTaxId; }
		}

		public TextBox TextBoxStreet
		{
			get{ return textBoxStreet; }
		}

		public TextBox TextBoxNr
		{
			get{ return textBoxNr; }
		}

		public TextBox TextBoxPostCode
		{
			get{ return textBoxPostCode; }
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
		/// Labels take the even TabIndex values and boxes the odd ones, so Tab walks the boxes from
		/// top to bottom.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelCompanyId = new Label();
			this.textBoxCompanyId = new TextBox();
			this.labelName = new Label();
			this.textBoxName = new TextBox();
			this.labelSurname = new Label();
			this.textBoxSurname = new TextBox();
			this.labelBankAccount = new Label();
			this.textBoxBankAccount = new TextBox();
			this.labelTaxId = new Label();
			this.textBoxTaxId = new TextBox();
			this.labelStreet = new Label();
			this.textBoxStreet = new TextBox();
			this.labelNr = new Label();
			this.textBoxNr = new TextBox();
			this.labelPostCode = new Label();
			this.textBoxPostCode = new TextBox();
			this.SuspendLayout();
			//
			// labelCompanyId
			//
			this.labelCompanyId.AutoSize = true;
			this.labelCompanyId.Location = new System.Drawing.Point(9, 6);
			this.labelCompanyId.Name = "labelCompanyId";
			this.labelCompanyId.TabIndex = 0;
			this.labelCompanyId.Text = "IČ";
			//
			// textBoxCompanyId
			//
			this.textBoxCompanyId.Location = new System.Drawing.Point(105, 3);
			this.textBoxCompanyId.Name = "textBoxCompanyId";
			this.textBoxCompanyId.Size = new System.Drawing.Size(165, 20);
			this.textBoxCompanyId.TabIndex = 1;
			//
			// labelName
			//
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(9, 32);
			this.labelName.Name = "labelName";
			this.labelName.TabIndex = 2;
			this.labelName.Text = "Jméno";
			//
			// textBoxName
			//
			this.textBoxName.Location = new System.Drawing.Point(105, 29);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(165, 20);
			this.textBoxName.TabIndex = 3;
			//
			// labelSurname
			//
			this.labelSurname.AutoSize = true;
			this.labelSurname.Location = new System.Drawing.Point(9, 58);
			this.labelSurname.Name = "labelSurname";
			this.labelSurname.TabIndex = 4;
			this.labelSurname.Text = "Příjmení";
			//
			// textBoxSurname
			//
			this.textBoxSurname.Location = new System.Drawing.Point(105, 55);
			this.textBoxSurname.Name = "textBoxSurname";
			this.textBoxSurname.Size = new System.Drawing.Size(165, 20);
			this.textBoxSurname.TabIndex = 5;
			//
			// labelBankAccount
			//
			this.labelBankAccount.AutoSize = true;
			this.labelBankAccount.Location = new System.Drawing.Point(9, 84);
			this.labelBankAccount.Name = "labelBankAccount";
			this.labelBankAccount.TabIndex = 6;
			this.labelBankAccount.Text = "Číslo účtu";
			//
			// textBoxBankAccount
			//
			this.textBoxBankAccount.Location = new System.Drawing.Point(105, 81);
			this.textBoxBankAccount.Name = "textBoxBankAccount";
			this.textBoxBankAccount.Size = new System.Drawing.Size(165, 20);
			this.textBoxBankAccount.TabIndex = 7;
			//
			// labelTaxId
			//
			this.labelTaxId.AutoSize = true;
			this.labelTaxId.Location = new System.Drawing.Point(9, 110);
			this.labelTaxId.Name = "labelTaxId";
			this.labelTaxId.TabIndex = 8;
			this.labelTaxId.Text = "DIČ";
			//
			// textBoxTaxId
			//
			this.textBoxTaxId.Location = new System.Drawing.Point(105, 107);
			this.textBoxTaxId.Name = "textBoxTaxId";
			this.textBoxTaxId.Size = new System.Drawing.Size(165, 20);
			this.textBoxTaxId.TabIndex = 9;
			//
			// labelStreet
			//
			this.labelStreet.AutoSize = true;
			this.labelStreet.Location = new System.Drawing.Point(9, 136);
			this.labelStreet.Name = "labelStreet";
			this.labelStreet.TabIndex = 10;
			this.labelStreet.Text = "Ulice";
			//
			// textBoxStreet
			//
			this.textBoxStreet.Location = new System.Drawing.Point(105, 133);
			this.textBoxStreet.Name = "textBoxStreet";
			this.textBoxStreet.Size = new System.Drawing.Size(165, 20);
			this.textBoxStreet.TabIndex = 11;
			//
			// labelNr
			//
			this.labelNr.AutoSize = true;
			this.labelNr.Location = new System.Drawing.Point(9, 162);
			this.labelNr.Name = "labelNr";
			this.labelNr.TabIndex = 12;
			this.labelNr.Text = "Číslo popisné";
			//
			// textBoxNr
			//
			this.textBoxNr.Location = new System.Drawing.Point(105, 159);
			this.textBoxNr.Name = "textBoxNr";
			this.textBoxNr.Size = new System.Drawing.Size(165, 20);
			this.textBoxNr.TabIndex = 13;
			//
			// labelPostCode
			//
			this.labelPostCode.AutoSize = true;
			this.labelPostCode.Location = new System.Drawing.Point(9, 188);
			this.labelPostCode.Name = "labelPostCode";
			this.labelPostCode.TabIndex = 14;
			this.labelPostCode.Text = "PSČ";
			//
			// textBoxPostCode
			//
			this.textBoxPostCode.Location = new System.Drawing.Point(105, 185);
			this.textBoxPostCode.Name = "textBoxPostCode";
			this.textBoxPostCode.Size = new System.Drawing.Size(165, 20);
			this.textBoxPostCode.TabIndex = 15;
			//
			// PersonCtrl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.textBoxCompanyId);
			this.Controls.Add(this.labelCompanyId);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textBoxSurname);
			this.Controls.Add(this.labelSurname);
			this.Controls.Add(this.textBoxBankAccount);
			this.Controls.Add(this.labelBankAccount);
			this.Controls.Add(this.textBoxTaxId);
			this.Controls.Add(this.labelTaxId);
			this.Controls.Add(this.textBoxStreet);
			this.Controls.Add(this.labelStreet);
			this.Controls.Add(this.textBoxNr);
			this.Controls.Add(this.labelNr);
			this.Controls.Add(this.textBoxPostCode);
			this.Controls.Add(this.labelPostCode);
			this.Name = "PersonCtrl";
			this.Size = new System.Drawing.Size(273, 230);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
