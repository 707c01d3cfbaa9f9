namespace App
{
    partial class InvoiceCtrl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelId;
        private System.Windows.Forms.TextBox textBoxId;
        private System.Windows.Forms.TextBox textBoxType;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelSupplier;
        private System.Windows.Forms.Label labelSubscriber;
        private System.Windows.Forms.DateTimePicker dateTimeCreated;
        private System.Windows.Forms.Label labelCreated;
        private System.Windows.Forms.Label labelDueDate;
        private System.Windows.Forms.DateTimePicker dateTimeDueDate;
        private System.Windows.Forms.CheckBox checkBoxPaid;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.ComboBox comboSupplier;
        private System.Windows.Forms.ComboBox comboSubscriber;
        private System.Windows.Forms.TextBox textBoxDueDays;
        private System.Windows.Forms.Label labelDueDays;
        private System.Windows.Forms.Label labelDays;
        private System.Windows.Forms.CheckedListBox checkedListBoxInv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelId = new System.Windows.Forms.Label();
            this.textBoxId = new System.Windows.Forms.TextBox();
            this.textBoxType = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.labelSupplier = new System.Windows.Forms.Label();
            this.labelSubscriber = new System.Windows.Forms.Label();
            this.dateTimeCreated = new System.Windows.Forms.DateTimePicker();
            this.labelCreated = new System.Windows.Forms.Label();
            this.labelDueDate = new System.Windows.Forms.Label();
            this.dateTimeDueDate = new System.Windows.Forms.DateTimePicker();
            this.checkBoxPaid = new System.Windows.Forms.CheckBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.comboSupplier = new System.Windows.Forms.ComboBox();
            this.comboSubscriber = new System.Windows.Forms.ComboBox();
            this.textBoxDueDays = new System.Windows.Forms.TextBox();
            this.labelDueDays = new System.Windows.Forms.Label();
            this.labelDays = new System.Windows.Forms.Label();
            this.checkedListBoxInv = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // labelId
            // 
            this.labelId.AutoSize = true;
            this.labelId.Location = new System.Drawing.Point(79, 16);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(18, 13);
            this.labelId.TabIndex = 0;
            this.labelId.Text = "ID";
            // 
            // textBoxId
            // 
            this.textBoxId.Location = new System.Drawing.Point(103, 13);
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.Size = new System.Drawing.Size(232, 20);
            this.textBoxId.TabIndex = 1;
            // 
            // textBoxType
            // 
            this.textBoxType.Location = new System.Drawing.Point(103, 39);
            this.textBoxType.Name = "textBoxType";
            this.textBoxType.Size = new System.Drawing.Size(232, 20);
            this.textBoxType.TabIndex = 3;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(72, 42);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(25, 13);
            this.labelType.TabIndex = 2;
            this.labelType.Text = "Typ";
            // 
            // labelSupplier
            // 
            this.labelSupplier.AutoSize = true;
            this.labelSupplier.Location = new System.Drawing.Point(41, 68);
            this.labelSupplier.Name = "labelSupplier";
            this.labelSupplier.Size = new System.Drawing.Size(56, 13);
            this.labelSupplier.TabIndex = 4;
            this.labelSupplier.Text = "Dodavatel";
            // 
            // labelSubscriber
            // 
            this.labelSubscriber.AutoSize = true;
            this.labelSubscriber.Location = new System.Drawing.Point(44, 94);
            this.labelSubscriber.Name = "labelSubscriber";
            this.labelSubscriber.Size = new System.Drawing.Size(53, 13);
            this.labelSubscriber.TabIndex = 6;
            this.labelSubscriber.Text = "Odběratel";
            // 
            // dateTimeCreated
            // 
            this.dateTimeCreated.Location = new System.Drawing.Point(103, 130);
            this.dateTimeCreated.Name = "dateTimeCreated";
            this.dateTimeCreated.Size = new System.Drawing.Size(231, 20);
            this.dateTimeCreated.TabIndex = 10;
            // 
            // labelCreated
            // 
            this.labelCreated.AutoSize = true;
            this.labelCreated.Location = new System.Drawing.Point(10, 130);
            this.labelCreated.Name = "labelCreated";
            this.labelCreated.Size = new System.Drawing.Size(87, 13);
            this.labelCreated.TabIndex = 11;
            this.labelCreated.Text = "Datum vytvoření";
            // 
            // labelDueDate
            // 
            this.labelDueDate.AutoSize = true;
            this.labelDueDate.Location = new System.Drawing.Point(12, 156);
            this.labelDueDate.Name = "labelDueDate";
            this.labelDueDate.Size = new System.Drawing.Size(85, 13);
            this.labelDueDate.TabIndex = 13;
            this.labelDueDate.Text = "Datum splatnosti";
            // 
            // dateTimeDueDate
            // 
            this.dateTimeDueDate.Enabled = false;
            this.dateTimeDueDate.Location = new System.Drawing.Point(103, 156);
            this.dateTimeDueDate.Name = "dateTimeDueDate";
            this.dateTimeDueDate.Size = new System.Drawing.Size(231, 20);
            this.dateTimeDueDate.TabIndex = 12;
            // 
            // checkBoxPaid
            // 
            this.checkBoxPaid.AutoSize = true;
            this.checkBoxPaid.Location = new System.Drawing.Point(104, 214);
            this.checkBoxPaid.Name = "checkBoxPaid";
            this.checkBoxPaid.Size = new System.Drawing.Size(77, 17);
            this.checkBoxPaid.TabIndex = 14;
            this.checkBoxPaid.Text = "Zaplaceno";
            this.checkBoxPaid.UseVisualStyleBackColor = true;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(338, 406);
            this.shapeContainer1.TabIndex = 15;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = -4;
            this.lineShape1.X2 = 345;
            this.lineShape1.Y1 = 119;
            this.lineShape1.Y2 = 119;
            // 
            // comboSupplier
            // 
            this.comboSupplier.FormattingEnabled = true;
            this.comboSupplier.Location = new System.Drawing.Point(103, 65);
            this.comboSupplier.Name = "comboSupplier";
            this.comboSupplier.Size = new System.Drawing.Size(230, 21);
            this.comboSupplier.TabIndex = 17;
            // 
            // comboSubscriber
            // 
            this.comboSubscriber.FormattingEnabled = true;
            this.comboSubscriber.Location = new System.Drawing.Point(103, 91);
            this.comboSubscriber.Name = "comboSubscriber";
            this.comboSubscriber.Size = new System.Drawing.Size(230, 21);
            this.comboSubscriber.TabIndex = 18;
            // 
            // textBoxDueDays
            // 
            this.textBoxDueDays.Location = new System.Drawing.Point(104, 182);
            this.textBoxDueDays.Name = "textBoxDueDays";
            this.textBoxDueDays.Size = new System.Drawing.Size(200, 20);
            this.textBoxDueDays.TabIndex = 20;
            // 
            // labelDueDays
            // 
            this.labelDueDays.AutoSize = true;
            this.labelDueDays.Location = new System.Drawing.Point(46, 185);
            this.labelDueDays.Name = "labelDueDays";
            this.labelDueDays.Size = new System.Drawing.Size(51, 13);
            this.labelDueDays.TabIndex = 19;
            this.labelDueDays.Text = "Splatnost";
            // 
            // labelDays
            // 
            this.labelDays.AutoSize = true;
            this.labelDays.Location = new System.Drawing.Point(310, 185);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(23, 13);
            this.labelDays.TabIndex = 21;
            this.labelDays.Text = "dní";
            // 
            // checkedListBoxInv
            // 
            this.checkedListBoxInv.FormattingEnabled = true;
            this.checkedListBoxInv.Location = new System.Drawing.Point(3, 230);
            this.checkedListBoxInv.Name = "checkedListBoxInv";
            this.checkedListBoxInv.Size = new System.Drawing.Size(330, 169);
            this.checkedListBoxInv.TabIndex = 22;
            // 
            // InvoiceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkedListBoxInv);
            this.Controls.Add(this.labelDays);
            this.Controls.Add(this.textBoxDueDays);
            this.Controls.Add(this.labelDueDays);
            this.Controls.Add(this.comboSubscriber);
            this.Controls.Add(this.comboSupplier);
            this.Controls.Add(this.checkBoxPaid);
            this.Controls.Add(this.labelDueDate);
            this.Controls.Add(this.dateTimeDueDate);
            this.Controls.Add(this.labelCreated);
            this.Controls.Add(this.dateTimeCreated);
            this.Controls.Add(this.labelSubscriber);
            this.Controls.Add(this.labelSupplier);
            this.Controls.Add(this.textBoxType);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.textBoxId);
            this.Controls.Add(this.labelId);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "InvoiceCtrl";
            this.Size = new System.Drawing.Size(338, 406);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
