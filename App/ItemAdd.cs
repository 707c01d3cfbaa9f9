/*
 * Creates one new Item and adds it to Core.items. buttonOk_Click first requires an integer ID that
 * no item in Core.items uses yet. It then checks the description, quantity and unit price and
 * writes each value that passes straight into item. If any check fails, the messages are shown
 * together and the same item object stays for the next try. On success the price is set to unit
 * price times quantity, the item is added, and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Data;

namespace App
{
	public class ItemAdd : Form
	{
		Item item;
		private ItemCtrl itemCtrl1;
		private Button buttonOk;
		private Button buttonCancel;

		private bool error = false;
		List<String> errMsg = new List<string>();

		private System.ComponentModel.IContainer components = null;

		public ItemAdd()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			item = new Item(123);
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
		/// Scans Core.items linearly. At the first equal ID it shows its own message and returns
		/// false.
		/// </summary>
		private bool checkId(int id)
		{
			foreach (Item p in Core.items)
			{
				if(p.ID == id)
				{
					MessageBox.Show("Položka s tímto ID již existuje.");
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
			// Text that isn't a whole number, an empty one included, gets the message at the end.
			if(int.TryParse(itemCtrl1.TextBoxId.Text, out int id) && checkId(id))
			{
				// The ID is written before the other checks run, so it stays on item even if a
				// later check fails.
				item.ID = id;

				if(itemCtrl1.TextBoxDesc.Text != "")
				{
					item.Description = itemCtrl1.TextBoxDesc.Text;
				}
				else
				{
					error = true;
					errMsg.Add("Popis nemůže být prázdný");
				}

				// The quantity and the price each give one of two messages: one for a non-integer
				// text and one for an empty text.
				if(int.TryParse(itemCtrl1.TextBoxQuantity.Text, out int quantity))
				{
					item.Quantity = quantity;
				}
				else if(itemCtrl1.TextBoxQuantity.Text != "")
				{
					error = true;
					errMsg.Add("Množství musí být celé číslo");
				}
				else
				{
					error = true;
					errMsg.Add("Množství nemůže být prázdné");
				}

				if(int.TryParse(itemCtrl1.TextBoxPrice.Text, out int pricePerQ))
				{
					item.PricePerQ = pricePerQ;
				}
				else if(itemCtrl1.TextBoxPrice.Text != "")
				{
					error = true;
					errMsg.Add("Cena za jednotku musí být celé číslo");
				}
				else
				{
					error = true;
					errMsg.Add("Cena za jednotku nemůže být prázdná");
				}

				if(error == false)
				{
					// Both texts parsed above, because error is still false here. For example, a
					// price of 25 and a quantity of 4 give a Price of 100.
					item.Price = int.Parse(itemCtrl1.TextBoxPrice.Text) * int.Parse(itemCtrl1.TextBoxQuantity.Text);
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
					// The object is added only on this path, and the form closes straight after,
					// so one form adds at most one item.
					Core.items.Add(item);
					Close();

				}
			}
			else
			{
				// A taken ID shows two boxes in turn: first the message from checkId, then this
				// one.
				MessageBox.Show("Nesprávně zadné ID");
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
			this.itemCtrl1 = new ItemCtrl();
			this.buttonOk = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			//
			// itemCtrl1
			//
			this.itemCtrl1.Location = new System.Drawing.Point(12, 12);
			this.itemCtrl1.Name = "itemCtrl1";
			this.itemCtrl1.Size = new System.Drawing.Size(273, 107);
			this.itemCtrl1.TabIndex = 0;
			//
			// buttonOk
			//
			this.buttonOk.DialogResult = DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(129, 125);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "Uložit";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(210, 125);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Zavřít";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			//
			// ItemAdd
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(289, 156);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.itemCtrl1);
			this.KeyPreview = true;
			this.Name = "ItemAdd";
			this.Text = "Přidání položky";
			this.KeyUp += new KeyEventHandler(this.KeyUpEvent);
			this.ResumeLayout(false);
		}
	}
}
