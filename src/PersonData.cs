/*
 * Holds one extracted value (Data) under a column key (dataType). The key is either an enum name
 * from Person.DataType or a free column name from an additional pattern. DataColumns supplies a
 * fixed list of spaced column titles.
 */
namespace WindowsFormsApplication9
{
    class PersonData
    {
        private string _dataType;
        private string _data;
        /// <summary>
        /// A new array is built on every get, so a caller can change its copy without affecting
        /// later reads.
        /// </summary>
        public static string[] DataColumns
        {
            get
            {
                string[] Titles = { "Title",
"First Name",
"Middle Name",
"Last Name",
"Suffix",
"Company",
"Department",
"Job Title",
"Business Street",
"Business Street 2",
"Business Street 3",
"Business City",
"Business State",
"Business Postal Code",
"Business Country",
"Home Street",
"Home Street 2",
"Home Street 3",
"Home City",
"Home State",
"Home Postal Code",
"Home Country",
"Other Street",
"Other Street 2",
"Other Street 3",
"Other City",
"Other State",
"Other Postal Code",
"Other Country",
"Assistant's Phone",
"Business Fax",
"Business Phone",
"Business Phone 2",
"Callback",
"Car Phone",
"Company Main Phone",
"Home Fax",
"Home Phone",
"Home Phone 2",
"ISDN",
"Mobile Phone",
"Other Fax",
"Other Phone",
"Pager",
"Primary Phone",
"Radio Phone",
"TTY/TDD Phone",
"Telex",
"Account",
"Anniversary",
"Assistant's Name",
"Billing Information",
"Birthday",
"Categories",
"Children",
"E-mail Address",
"E-mail Display Name",
"E-mail 2 Address",
"E-mail 2 Display Name",
"E-mail 3 Address",
"E-mail 3 Display Name",
"Gender",
"Government ID Number",
"Hobby",
"Initials",
"Keywords",
"Language",
"Location",
"Mileage",
"Notes",
"Office Location",
"Organizational ID Number",
"PO Box",
"Private",
"Profession",
"Referred By",
"Spouse",
"User 1",
"User 2",
"User 3",
"User 4",
"Web Page" };
                return Titles;
            }
        }
        public string dataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Leaves both dataType and Data null; GetPersonFromBlock keeps such entries when no name
        /// was found.
        /// </summary>
        public PersonData()
        {
        }
        /// <summary>
        /// Takes any key, which is how user-named columns from GetAdditionalData are created.
        /// </summary>
        public PersonData(string dataType, string data)
        {
            this.dataType = dataType;
            this.Data = data;
        }
        /// <summary>
        /// Stores the enum member's name, such as "Email_Address", rather than the spaced title.
        /// </summary>
        public PersonData(Person.DataType dataType, string data)
        {
            this.dataType = dataType.ToString();
            this.Data = data;
        }
    }
}
