/*
 * Edits the Item selected in the given ListBox. The constructor makes the ID read-only and copies
 * the description, quantity and unit price into an ItemCtrl. buttonOk_Click checks all three
 * fields and collects one message per failure. If any check fails, it shows them together and
 * resets for the next try. Otherwise it writes the values into the item and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Data;

namespace App
{
	public class ItemEdit : Form
	{
		private ListBox list;
		Item item;
		private ItemCtrl itemCtrl1;
		private Button buttonOk;
		private Button buttonCancel;

		private bool error = false;
		List<String> errMsg = new List<string>();

		private System.ComponentModel.IContainer components = null;

		public ItemEdit(ListBox list)
		{
			this.list = list;

			// This call is required by the designer.
			InitializeComponent();
			// Add any constructor code after InitializeComponent call.
			itemCtrl1.TextBoxId.ReadOnly = true;

			// Precondition: the selected item must be an Item, because it is dereferenced on the
			// next lines.
			item = list.SelectedItem as Item;

			itemCtrl1.TextBoxId.Text = item.ID.ToString();
			itemCtrl1.TextBoxDesc.Text = item.Description;
			itemCtrl1.TextBoxQuantity.Text = item.Quantity.ToString();
			itemCtrl1.TextBoxPrice.Text = item.PricePerQ.ToString();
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

		/// <summary>
		/// The fields are written into item only when all of them pass, so a rejected attempt
		/// leaves item as it was.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
				// The zero defaults are kept only when a parse fails, and in that case nothing is
				// written.
				int quantity = 0, pricePerQ = 0;

				if(itemCtrl1.TextBoxDesc.Text == "")
				{
					error = true;
					errMsg.Add("Popis nemůže být prázdný");
				}

				// An empty field and a non-integer field get different messages, for example ""
				// versus "abc".
				if(itemCtrl1.TextBoxQuantity.Text == "")
				{
					error = true;
					errMsg.Add("Množství nemůže být prázdné");
				}
				else if(!int.TryParse(itemCtrl1.TextBoxQuantity.Text, out quantity))
				{
					error = true;
					errMsg.Add("Množství musí být celé číslo");
				}

				if(itemCtrl1.TextBoxPrice.Text == "")
				{
					error = true;
					errMsg.Add("Cena za jednotku nemůže být prázdná");
				}
				else if(!int.TryParse(itemCtrl1.TextBoxPrice.Text, out pricePerQ))
				{
					error = true;
					errMsg.Add("Cena za jednotku musí být celé číslo");
				}

				// Clearing errMsg and the flag here means the next click starts with no old
				// messages.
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
					// Only these three fields change here. The ID, and any other member of item,
					// are left as they were.
					item.Description = itemCtrl1.TextBoxDesc.Text;
					item.Quantity = quantity;
					item.PricePerQ = pricePerQ;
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
			this.buttonOk = new Button();
			this.buttonCancel = new Button();
			this.itemCtrl1 = new ItemCtrl();
			this.SuspendLayout();
			//
			// buttonOk
			//
			this.buttonOk.Location = new System.Drawing.Point(130, 126);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "Uložit";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.Location = new System.Drawing.Point(211, 126);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Zavřít";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			//
			// itemCtrl1
			//
			this.itemCtrl1.Location = new System.Drawing.Point(13, 13);
			this.itemCtrl1.Name = "itemCtrl1";
			this.itemCtrl1.Size = new System.Drawing.Size(273, 107);
			this.itemCtrl1.TabIndex = 0;
			//
			// ItemEdit
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(291, 156);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.itemCtrl1);
			this.KeyPreview = true;
			this.Name = "ItemEdit";
			this.Text = "Úprava položky";
			this.KeyUp += new KeyEventHandler(this.KeyUpEvent);
			this.ResumeLayout(false);
		}
	}
}
