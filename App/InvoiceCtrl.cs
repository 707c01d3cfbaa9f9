/*
 * User control holding the invoice entry fields and exposing each one through a public property,
 * so InvoiceAdd can fill the combos and checked list and read back the entered values. The
 * controls are created and laid out by InitializeComponent, which the constructor runs before any
 * property is read.
 */
using System.Windows.Forms;

namespace App
{
    public partial class InvoiceCtrl : UserControl
    {
        public InvoiceCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each setter only swaps the field reference: the assigned control is not added to
        /// Controls, and the one created by InitializeComponent stays on screen.
        /// </summary>
        public TextBox TextBoxId
        {
            get
            {
                return textBoxId;
            }

            set
            {
                textBoxId = value;
            }
        }

        public TextBox TextBoxType
        {
            get
            {
                return textBoxType;
            }

            set
            {
                textBoxType = value;
            }
        }

        public TextBox TextBoxDueDays
        {
            get
            {
                return textBoxDueDays;
            }

            set
            {
                textBoxDueDays = value;
            }
        }

        public ComboBox ComboSupplier
        {
            get
            {
                return comboSupplier;
            }

            set
            {
                comboSupplier = value;
            }
        }

        public ComboBox ComboSubscriber
        {
            get
            {
                return comboSubscriber;
            }

            set
            {
                comboSubscriber = value;
            }
        }

        public DateTimePicker DateTimeCreated
        {
            get
            {
                return dateTimeCreated;
            }

            set
            {
                dateTimeCreated = value;
            }
        }

        /// <summary>
        /// This picker is disabled in the designer, so the user cannot edit it; InvoiceAdd takes
        /// the due period from TextBoxDueDays instead.
        /// </summary>
        public DateTimePicker DateTimeDueDate
        {
            get
            {
                return dateTimeDueDate;
            }

            set
            {
                dateTimeDueDate = value;
            }
        }

        public CheckBox CheckBoxPaid
        {
            get
            {
                return checkBoxPaid;
            }

            set
            {
                checkBoxPaid = value;
            }
        }

        /// <summary>
        /// InvoiceAdd fills this list with Data.Item objects, so each entry shows that object's
        /// ToString text, and CheckedItems returns the same objects.
        /// </summary>
        public CheckedListBox CheckedListBoxInv
        {
            get
            {
                return checkedListBoxInv;
            }

            set
            {
                checkedListBoxInv = value;
            }
        }
    }
}
