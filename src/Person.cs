/*
 * Extracts contact fields from one free-text block by running the patterns in
 * RegexExpressionCollection over it. Each result is wrapped in a PersonData tagged with a DataType
 * name. GetPersonFromBlock drives the work: it finds the email first and, when EmailIsMainData is
 * set, drops the block if there is no address. It then derives the names, the gender from the
 * first name, the phones, birthday, postal code, web page, fax, business state, department and
 * language, and finally appends the results of caller-supplied patterns. Every extractor reads
 * only the block stored by the constructor, so they can run in any order. The static WrongRegex
 * list is shared across all instances.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace WindowsFormsApplication9
{
    class Person
    {
        /// <summary>
        /// Member names become PersonData.dataType through ToString, so Home_Postal_Code yields
        /// "Home_Postal_Code" with underscores, not the spaced titles such as "Home Postal Code" in
        /// PersonData.DataColumns.
        /// </summary>
        public enum DataType
        {
            First_Name,
            Middle_Name,
            Last_Name,
            Department,
            Job_Title,
            Business_State,
            Home_Postal_Code,
            Business_Phone,
            Home_Phone, 
            Birthday,
            Email_Address,
            Email_Display_Name,
            Gender,
            Language,
            Notes,
            Web_Page,
            Business_Fax
        }
        private string _DataBlock;
        private string DataBlock
        {
            get { return _DataBlock; }
            set { _DataBlock = value; }
        }
        public Person(string DataBlock)
        {
            this.DataBlock = DataBlock;                     
        }
        /// <summary>
        /// Static, so indexes of patterns that threw are kept for every Person until MainForm's
        /// next search clears this list; it stores list positions, not patterns.
        /// </summary>
        internal static List<int> WrongRegex = new List<int>();
        /// <summary>
        /// Every case-insensitive match is collected but only the first is returned; with no match
        /// Data is "", which GetPersonFromBlock then treats as no email.
        /// </summary>
        public PersonData getEmailPersonFromBlock()
        {
            List<string> OutPutData=new List<string>();
            Regex regex = new Regex(RegexExpressionCollection.Email, RegexOptions.IgnoreCase);
            MatchCollection MatchList = regex.Matches(DataBlock);
            foreach (Match matchItem in MatchList)
                OutPutData.Add(matchItem.Value);
            if (MatchList.Count == 0) return new PersonData(DataType.Email_Address, ""); 
            return new PersonData(DataType.Email_Address, OutPutData[0]);
        }
        /// <summary>
        /// GetPersonNameFromBlock() repeats the email search on its way to the name, so this
        /// overload costs two full extractions before the gender checks.
        /// </summary>
        public PersonData Gender()
        {
            // When no name part passes DataIsName the name is empty, so only the keywords decide.
            List<PersonData> Names = GetPersonNameFromBlock();
            string Name = Names.Count > 0 ? Names[0].Data : "";
            return Gender(Name);
        }
        /// <summary>
        /// Checks run in a fixed order: a male-list name wins over a female-list name, which wins
        /// over male keywords, which win over female keywords. For example, a name matching a Male
        /// pattern gives "male" even if the block says "she". Results are exactly "male", "Female"
        /// or "UnKnown".
        /// </summary>
        public PersonData Gender(string Name)
        {
            // Keyword checks are case-sensitive and match whole words only, so "he" is not found
            // inside "the"; they only count after both name lists fail.
            bool HasMaleKeyword=Regex.Matches(DataBlock, "\\b(male|sir|mister|father|man|he|his)\\b").Count > 0;
            bool HasFemaleKeyword = Regex.Matches(DataBlock, "\\b(female|madam|Mademoiselle|miss|mother|women|teacher|she|her)\\b").Count > 0;
            bool NameIsMale = IsMale(Name);
            if (NameIsMale == true) return new PersonData(DataType.Gender, "male");
            bool NameIsFemale = IsFemale(Name);
            if (NameIsFemale == true) return new PersonData(DataType.Gender, "Female");
            if(HasMaleKeyword==true) return new PersonData(DataType.Gender, "male");
            if (HasFemaleKeyword == true) return new PersonData(DataType.Gender, "Female");
            
            return new PersonData(DataType.Gender, "UnKnown");
        }
        /// <summary>
        /// Data is the first matching line, or "" when no line holds only a code.
        /// </summary>
        public PersonData GetPersonPostalCodeFromBlock()
        {
            MatchCollection mc = Regex.Matches(DataBlock, RegexExpressionCollection.PostalCode, RegexOptions.Multiline);
            string PostalCode = "";
            if (mc.Count > 0)
                PostalCode = mc[0].Value;
            return new PersonData(DataType.Home_Postal_Code, PostalCode);
        }
        /// <summary>
        /// Runs the full extraction with no extra patterns.
        /// </summary>
        public List<PersonData> GetPersonFromBlock(bool EmailIsMainData)
        {
            return GetPersonFromBlock(new List<AdditionalRegexExpression>(), EmailIsMainData);
        }
        /// <summary>
        /// Same as above, but a block without an email still produces results.
        /// </summary>
        public List<PersonData> GetPersonFromBlock()
        {
            return GetPersonFromBlock(new List<AdditionalRegexExpression>(), false);
        }
        public List<PersonData> GetPersonFromBlock(List<AdditionalRegexExpression> AdditionalRegex,bool EmailIsMainData)
        {
            PersonData FoundEmail = getEmailPersonFromBlock();
            // With EmailIsMainData set and no usable address (Data is ""), an empty list comes
            // back and no other field is extracted.
            if (Regex.IsMatch(FoundEmail.Data, RegexExpressionCollection.Email) == false && EmailIsMainData==true) return new List<PersonData>();

            // A block without an address still gets its name from a name line or its first line.
            List<PersonData> PersonNames = GetPersonNameFromBlock(FoundEmail.Data);
            PersonData PhonePerson = GetPhonePersonFromBlock();
            PersonData BirthDate = GetPersonBirthDate();
            // When no name part survives, this entry and Gender stay as default PersonData with
            // null dataType and Data.
            PersonData Email_Display_Name = new PersonData();
            if (PersonNames.Count > 0)
                Email_Display_Name = new PersonData(DataType.Email_Display_Name, PersonNames[0].Data);
            PersonData PostalCode = GetPersonPostalCodeFromBlock();
            PersonData Gender = new PersonData();
            if (PersonNames.Count > 0)Gender=this.Gender(PersonNames[0].Data);
            // Notes carries the whole raw block unchanged.
            PersonData Notes = new PersonData(DataType.Notes, this.DataBlock);
            PersonData WebPage = GetPersonWebPageFromBlock();
            PersonData BusinessPhone = GetPersonBussinessPhone();
            PersonData Language = GetPersonLanguage();
            PersonData Business_Fax = getPersonBusinessFax();
            PersonData Business_State = GetPersonBusiness_State();
            // The job title repeats the business state, so "Doctor" appears in both fields.
            PersonData Job_Title = new PersonData(DataType.Job_Title, Business_State.Data);
            PersonData Department = GetPersonDepartment();
            List<PersonData> NewData =GetAdditionalData(AdditionalRegex);
            List<PersonData> Result = new List<PersonData>();
            Result.AddRange(PersonNames);
            // Result order: zero to three name entries, then these fourteen fixed fields in this
            // order, then one entry per additional pattern that did not throw or was not skipped.
            Result.AddRange(new List<PersonData> { Business_Fax,FoundEmail ,PhonePerson,BirthDate,
            Email_Display_Name, PostalCode, Gender, Notes, WebPage, BusinessPhone, Language, Business_State, Job_Title, Department});
            Result.AddRange(NewData);
            return Result;
        }
        /// <summary>
        /// A leading separator still gives an empty first part: " ann lee" splits into "", "ann",
        /// "lee".
        /// </summary>
        private string[] SplitIntoWords(string Data)
        {
            // A run of separators counts as one, so two spaces in a row produce no empty part; the
            // | inside the class also counts as a separator.
            return Regex.Split(Data, @"[\s|\.|\,|\-]+");
        }
        public List<PersonData> GetPersonNameFromBlock()
        {
            string Email = getEmailPersonFromBlock().Data;
            return GetPersonNameFromBlock(Email);
        }
        /// <summary>
        /// The name comes from the first source that yields text: a "name" match in the lowercased
        /// block, then the part of Email before "@", then the block text before the first FirstLine
        /// match, or the whole block if there is none.
        /// </summary>
        public List<PersonData> GetPersonNameFromBlock(string Email)
        {
            // The match starts with the word name itself and runs up to the first digit, because
            // \D also matches newlines. For example, "name: ann lee\ntel: 5" gives "name: ann
            // lee\ntel: ", which splits into "name:", "ann", "lee", "tel:".
            string NameText = Regex.Match(this.DataBlock.ToLower(), RegexExpressionCollection.name, RegexOptions.Singleline).ToString();
            if(NameText=="")
            {
            // An empty Email splits into a single "", so the first-line fallback is used.
            NameText = Regex.Split(Email, @"@", RegexOptions.Singleline)[0];
            if (NameText == "")
                NameText = Regex.Split(this.DataBlock, RegexExpressionCollection.FirstLine, RegexOptions.Singleline)[0];
            }
            // Regex.Split always returns at least one element, so NameParts[0] below is always
            // present.
            string[] NameParts = SplitIntoWords(NameText);
            string FirstName = "";
            string MiddleName = "";
            string LastName = "";
            // One part gives only a first name, and two parts give first and last. Three or more
            // parts give first, middle and last from the first three, and the rest is dropped.
            if (NameParts.Length > 1)
            {
                FirstName = NameParts[0];
                LastName = NameParts[1];
            }
            else
            {
                FirstName = NameParts[0];
            }
            if (NameParts.Length > 2)
            {
                FirstName = NameParts[0];
                MiddleName = NameParts[1];
                LastName = NameParts[2];
            }
            List<PersonData> FoundedNames = new List<PersonData>();
            // DataIsName accepts any string that contains a whitespace, word, "." or "|"
            // character, so empty parts are dropped. Two parts therefore give only First_Name and
            // Last_Name entries.
            if (DataIsName(FirstName) == true)
                FoundedNames.Add(new PersonData(DataType.First_Name, FirstName));

            if(DataIsName(MiddleName)==true)
                FoundedNames.Add(new PersonData(DataType.Middle_Name, MiddleName));

            if (DataIsName(LastName) == true)
                FoundedNames.Add(new PersonData(DataType.Last_Name, LastName));

            return FoundedNames;
        }
        /// <summary>
        /// Returns true at the first Male pattern that matches. The patterns are anchored and
        /// case-sensitive, so a lowercased name cannot match patterns that start with an uppercase
        /// class.
        /// </summary>
        private static Boolean IsMale(string Name)
        {

            for (int i = 0; i < RegexExpressionCollection.Male.Length; i++)
            {
                if (Regex.IsMatch(Name, RegexExpressionCollection.Male[i]) == true) return true;

            }
            return false;
        }
        private Boolean DataIsName(string Data)
        {
            return Regex.IsMatch(Data, @"[\s|\w|\.]+");
        }
        private static Boolean IsFemale(string Name)
        {

            for (int i = 0; i < RegexExpressionCollection.Female.Length; i++)
            {
                if (Regex.IsMatch(Name, RegexExpressionCollection.Female[i]) == true) return true;

            }
            return false;
        }
        /// <summary>
        /// Data is the first URL found, or "".
        /// </summary>
        public PersonData GetPersonWebPageFromBlock()
        {
            MatchCollection mc = Regex.Matches(DataBlock, RegexExpressionCollection.WebPage);
            string WebPage = "";
            if (mc.Count > 0)
                WebPage = mc[0].Value;
            return new PersonData(DataType.Web_Page, WebPage);
        }
        public PersonData getPersonBusinessFax()
        {
            // Each match includes its case-sensitive label, so "Fax: 123-456" and "Fax: 789" give
            // "Fax: 123-456;Fax: 789".
            MatchCollection mc = Regex.Matches(DataBlock, RegexExpressionCollection.Fax);
            string Faxes = "";
            
            if (mc.Count > 0)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    // Every fax match is joined with a ";" between them, so two fax lines stay apart.
                    Faxes += (i > 0 ? ";" : "") + mc[i];
                }
                return new PersonData(DataType.Business_Fax, Faxes);
            }
            else
                return new PersonData(DataType.Business_Fax, "");
            
        }
        public PersonData GetPersonDepartment()
        {
            // The pattern is used without Multiline, so its $ only matches at the very end of the
            // block or before a final newline.
            MatchCollection mc = Regex.Matches(DataBlock, RegexExpressionCollection.Department);
            
            if (mc.Count > 0)
                return new PersonData(DataType.Department, mc[0].Value);
            else
                return new PersonData(DataType.Department, "");
        }
        /// <summary>
        /// The first true flag wins, in the order Doctor, Professor, Manager, Headmaster, killer.
        /// For example, "Dr. Lee, manager" gives "Doctor".
        /// </summary>
        public PersonData GetPersonBusiness_State()
        {
            bool IsDoctor = Regex.Matches(DataBlock, @"Dr.\b|Phd", RegexOptions.IgnoreCase).Count > 0;
            bool IsProfessor = Regex.Matches(DataBlock, @"prof.\b", RegexOptions.IgnoreCase).Count > 0;
            bool IsManager = Regex.Matches(DataBlock, @"manager\b", RegexOptions.IgnoreCase).Count > 0;
            bool IsHeadMaster = Regex.Matches(DataBlock, @"headmaster\b", RegexOptions.IgnoreCase).Count > 0;
            bool IsKiller = Regex.Matches(DataBlock, @"serial\bkiller\b|Killer", RegexOptions.IgnoreCase).Count > 0;
            if (IsDoctor == true) return new PersonData(DataType.Business_State, "Doctor");
            if (IsProfessor == true) return new PersonData(DataType.Business_State, "Professor");
            if (IsManager == true) return new PersonData(DataType.Business_State, "Manager");
            if (IsHeadMaster == true) return new PersonData(DataType.Business_State, "Headmaster");
            if (IsKiller == true) return new PersonData(DataType.Business_State, "Killer Don't Add Him °O° " );
            return new PersonData(DataType.Business_State, "");
        }
        public PersonData GetPersonLanguage()
        {
            // Any letter, digit or underscore gives "English"; only a block of whitespace and
            // punctuation, or an empty block, gives "Unknown".
            bool HasWordCharacter = Regex.Matches(DataBlock, @"\w").Count > 0;
            if (HasWordCharacter == true)
            {
                return new PersonData(DataType.Language, "English");
            }
            else
                return new PersonData(DataType.Language, "Unknown");
        }
        public PersonData GetPersonBussinessPhone()
        {
            // Multiline lets $ end at each line break, so the first line ending in a number after
            // a keyword is returned, keyword included.
            MatchCollection mc = Regex.Matches(DataBlock, RegexExpressionCollection.BussinessPhone, RegexOptions.Multiline);
            if (mc.Count <= 0) return new PersonData(DataType.Business_Phone, "");
            return new PersonData(DataType.Business_Phone, mc[0].ToString());
        }
        public PersonData GetPhonePersonFromBlock()
        {
            // Data is the first match, label included: "phone: +1-555" is stored as is. The
            // keywords are case-sensitive.
            MatchCollection mc = Regex.Matches(DataBlock, RegexExpressionCollection.Phone);
            if (mc.Count <= 0) return new PersonData(DataType.Home_Phone, "");
            return new PersonData(DataType.Home_Phone, mc[0].ToString());
        }
        public PersonData GetPersonBirthDate()
        {
            // The lookbehind keeps the label out of the result, so Data holds only the date text.
            MatchCollection mc = Regex.Matches(DataBlock, RegexExpressionCollection.BirthDate);
            if (mc.Count <= 0) 
                return new PersonData(DataType.Birthday, "");
            return new PersonData(DataType.Birthday, mc[0].ToString());
        }
        /// <summary>
        /// Each pattern is run over the block and its matches are joined with ";" under the
        /// pattern's ColumnName.
        /// </summary>
        public List<PersonData> GetAdditionalData(List<AdditionalRegexExpression> AdditionalRegex)
        {
            List<PersonData> Result = new List<PersonData>();
            for (int i = 0; i < AdditionalRegex.Count; i++)
            {
                // A pattern that failed once is skipped until the next search clears the list.
                if (WrongRegex.Contains(i)) continue;
                try
                {

                    MatchCollection mc = Regex.Matches(DataBlock, AdditionalRegex[i].Expression);
                    int NumberOfResults = 0;
                    // NumOfResults 0 means every match. Otherwise it is a cap: with a cap of 3 and
                    // 2 matches, both are joined. A negative cap skips the loop and gives "".
                    if (AdditionalRegex[i].NumOfResults == 0)
                    {
                        NumberOfResults = mc.Count;
                    }
                    else
                        NumberOfResults = AdditionalRegex[i].NumOfResults;
                    if (mc.Count < NumberOfResults)
                        NumberOfResults = mc.Count;
                    string Data = "";
                    for (int j = 0; j < NumberOfResults; j++)
                    {
                        Data += (j > 0 ? ";" : "") + mc[j].Value;
                    }
                    // A pattern with no matches still adds an entry, with Data "".
                    Result.Add(new PersonData(AdditionalRegex[i].ColumnName, Data));
                }
                catch (Exception e)
                {
                    // The index is recorded before rethrowing so later blocks skip the pattern.
                    // The throw ends this call, so the entries already built here are lost, and
                    // "throw e" resets the stack trace.
                    WrongRegex.Add(i);
                    throw e;
                    
                }
            }
            return Result;
        }
    }
}
