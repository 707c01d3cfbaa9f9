/*
 * Holds four labeled text boxes (ID, description, quantity, unit price). Its properties expose
 * them so that ItemAdd and ItemEdit can read and fill them.
 */
using System.Windows.Forms;

namespace App
{
	public class ItemCtrl : UserControl
	{
		private Label labelId;
		private TextBox textBoxId;
		private TextBox textBoxDesc;
		private Label labelDesc;
		private TextBox textBoxQuantity;
		private Label labelQuantity;
		private TextBox textBoxPrice;
		private Label labelPrice;

		private System.ComponentModel.IContainer components = null;

		public ItemCtrl()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}

		/// <summary>
		/// The setter replaces only the field. The TextBox already placed in Controls stays the one
		/// that is shown.
		/// </summary>
		public TextBox TextBoxId
		{
			get{ return textBoxId; }
			set{textBoxId = value;}
		}

		public TextBox TextBoxDesc
		{
			get{ return textBoxDesc; }
			set{textBoxDesc = value;}
		}

		public TextBox TextBoxQuantity
		{
			get{ return textBoxQuantity; }
			set{textBoxQuantity = value;}
		}

		public TextBox TextBoxPrice
		{
			get{ return textBoxPrice; }
			set{textBoxPrice = value;}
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
			this.labelId = new Label();
			this.textBoxId = new TextBox();
			this.textBoxDesc = new TextBox();
			this.labelDesc = new Label();
			this.textBoxQuantity = new TextBox();
			this.labelQuantity = new Label();
			this.textBoxPrice = new TextBox();
			this.labelPrice = new Label();
			this.SuspendLayout();
			//
			// labelId
			//
			this.labelId.AutoSize = true;
			this.labelId.Location = new System.Drawing.Point(81, 6);
			this.labelId.Name = "labelId";
			this.labelId.Size = new System.Drawing.Size(18, 13);
			this.labelId.TabIndex = 0;
			this.labelId.Text = "ID";
			//
			// textBoxId
			//
			this.textBoxId.Location = new System.Drawing.Point(105, 3);
			this.textBoxId.Name = "textBoxId";
			this.textBoxId.Size = new System.Drawing.Size(165, 20);
			this.textBoxId.TabIndex = 1;
			//
			// textBoxDesc
			//
			this.textBoxDesc.Location = new System.Drawing.Point(105, 29);
			this.textBoxDesc.Name = "textBoxDesc";
			this.textBoxDesc.Size = new System.Drawing.Size(165, 20);
			this.textBoxDesc.TabIndex = 3;
			//
			// labelDesc
			//
			this.labelDesc.AutoSize = true;
			this.labelDesc.Location = new System.Drawing.Point(66, 32);
			this.labelDesc.Name = "labelDesc";
			this.labelDesc.Size = new System.Drawing.Size(33, 13);
			this.labelDesc.TabIndex = 2;
			this.labelDesc.Text = "Popis";
			//
			// textBoxQuantity
			//
			this.textBoxQuantity.Location = new System.Drawing.Point(105, 55);
			this.textBoxQuantity.Name = "textBoxQuantity";
			this.textBoxQuantity.Size = new System.Drawing.Size(165, 20);
			this.textBoxQuantity.TabIndex = 5;
			//
			// labelQuantity
			//
			this.labelQuantity.AutoSize = true;
			this.labelQuantity.Location = new System.Drawing.Point(48, 58);
			this.labelQuantity.Name = "labelQuantity";
			this.labelQuantity.Size = new System.Drawing.Size(51, 13);
			this.labelQuantity.TabIndex = 4;
			this.labelQuantity.Text = "Množství";
			//
			// textBoxPrice
			//
			this.textBoxPrice.Location = new System.Drawing.Point(105, 81);
			this.textBoxPrice.Name = "textBoxPrice";
			this.textBoxPrice.Size = new System.Drawing.Size(165, 20);
			this.textBoxPrice.TabIndex = 7;
			//
			// labelPrice
			//
			this.labelPrice.AutoSize = true;
			this.labelPrice.Location = new System.Drawing.Point(9, 84);
			this.labelPrice.Name = "labelPrice";
			this.labelPrice.Size = new System.Drawing.Size(90, 13);
			this.labelPrice.TabIndex = 6;
			this.labelPrice.Text = "Cena za jednotku";
			//
			// ItemCtrl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.textBoxPrice);
			this.Controls.Add(this.labelPrice);
			this.Controls.Add(this.textBoxQuantity);
			this.Controls.Add(this.labelQuantity);
			this.Controls.Add(this.textBoxDesc);
			this.Controls.Add(this.labelDesc);
			this.Controls.Add(this.textBoxId);
			this.Controls.Add(this.labelId);
			this.Name = "ItemCtrl";
			this.Size = new System.Drawing.Size(273, 107);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
