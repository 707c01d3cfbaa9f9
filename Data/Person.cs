/*
 * Represents a company or person, identified by companyId, with bank account, tax id and address
 * fields. The constructors chain into the full constructor and fill missing values with null or 0.
 * toSave writes the pipe-separated layout that DataLoaderOld.loadPeople reads, and equality and
 * hashing use companyId, the same key that findPersonById matches on. sepBankAccount splits an
 * account text into its numeric parts.
 */
using System;

namespace Data {
    public class Person {
        private int companyId;
        private string name;
        private string surname;
        private string bankAccount;
        private string taxId;
        private string street;
        private int nr;
        private int postCode;

        /// <summary>
        /// Sets only companyId, so all text fields stay null and the number fields stay 0.
        /// </summary>
        public Person(int companyId) {
            this.companyId = companyId;
        }

        public Person(String name, String surname, int companyId) :
            this(name, surname, companyId, null, null, 0, 0, null) { }

        public Person(String name, String surname, int companyId, String bankAccount) : 
            this(name, surname, companyId, bankAccount, null, 0, 0, null) { }

        public Person(String name, String surname, int companyId, String bankAccount, String street, int nr, int postCode) : this(name, surname, companyId, bankAccount, street, nr, postCode, null) { }

        /// <summary>
        /// Parameters come in the same order as the columns of toSave and loadPeople, with taxId
        /// last.
        /// </summary>
        public Person(String name, String surname, int companyId, String bankAccount, String street, int nr, int postCode, String taxId) {
            this.name = name;
            this.surname = surname;
            this.companyId = companyId;
            this.bankAccount = bankAccount;
            this.street = street;
            this.nr = nr;
            this.postCode = postCode;
            this.taxId = taxId;
        }

        public String Name {
            get { return name; }
            set { name = value; }
        }

        public String Surname {
            get { return surname; }
            set { surname = value; }
        }

        public int CompanyId {
            get { return companyId; }
            set { companyId = value; }
        }

        public String BankAccount {
            get { return bankAccount; }
            set { bankAccount = value; }
        }

        public String TaxId {
            get { return taxId; }
            set { taxId = value; }
        }

        public String Street {
            get { return street; }
            set { street = value; }
        }

        public int NR {
            get { return nr; }
            set { nr = value; }
        }

        public int PostCode {
            get { return postCode; }
            set { postCode = value; }
        }

        /// <summary>
        /// Uses the stored bankAccount, which the shorter constructors leave null.
        /// </summary>
        public int[] sepBankAccount() {
            return sepBankAccount(bankAccount);
        }

        /// <summary>
        /// Splits on '-' and '/' and parses each part in order. For example, "19-123456789/0800"
        /// gives [19, 123456789, 800], dropping leading zeros. The index is incremented before the
        /// conversion runs, so a part that fails to parse leaves 0 in its slot: "12-ab/3" gives
        /// [12, 0, 3].
        /// </summary>
        public int[] sepBankAccount(String input) {
            char[] delimiters = new char[] { '-', '/' };
            String[] parts = input.Split(delimiters);
            int[] bankInfo = new int[parts.Length];
            int index = 0;
            //Cislo uctu regionu ____ - 123456789
            //Cislo banky ________________________-00
            //Specificky symbol ___________________/0295

            foreach (String p in parts) {
                try {
                    bankInfo[index++] = Convert.ToInt32(p);
                }
                catch (FormatException e) {
                    Console.WriteLine("{0}: Input string is not a sequence of digits.", e);
                }
                catch (OverflowException e) {
                    Console.WriteLine("{0}: The number cannot fit in an Int32.", e);
                }
            }
            return bankInfo;
        }

        /// <summary>
        /// Null text fields are written as empty text, because string concatenation treats null as
        /// "", so they load back as empty strings rather than null.
        /// </summary>
        public String toSave() {
            return name + "|" + surname + "|" + companyId + "|" + bankAccount + "|" +  street + "|" + nr + "|" + postCode + "|" + taxId;
        }

        public override String ToString() {
            return "Person: " + companyId + " " + name + " " + surname;
        }

        /// <summary>
        /// Equal when the company ids match, the same key that findPersonById uses for lookup.
        /// </summary>
        public override bool Equals(object obj) {
            if (GetHashCode() == obj.GetHashCode()) return true;
            else return false;
        }

        public override int GetHashCode() {
            return companyId;
        }
    }
}
