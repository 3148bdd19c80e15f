using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace WindowsFormsApplication9
{
    public partial class MainForm : Form
    {
        // This program intended for extracting infomation of people from plain text by using regular expression 
        // there is three main Group 
        // 1- database connection where there is a table contain the regular expression with group name that will exctraced from the plain text 
        //      ex [Grpup name "English Letter" => Regex "\w+"] 
        // 2 - Extarcing ( Regex , NumberOfResults ( how many Results the Column can handle (1,2,3,All)) ,Columnstaget ( the name of Column in People object ) )  
        // 3 - Gridview Presentation 


        // User manual .
        //1- EmailsdataGridView : it is Grid View that present the result of extracting 
        //2- there is three kind of the data in regex gird veiw1 (Regex , NumberOfResults ( how many Results the Column can handle (1,2,3,All)) ,Columnstaget ( the name of Column in People object ) )
        //3- list of available column 

        public MainForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// This is true when "Erase results without Email" is checked. It is passed to
        /// GetPersonFromBlock for every person.
        /// </summary>
        private bool NoDataWithoutEmail
        {
            get
            {
                if (NoEmailscheckBox.Checked) return true;
                else return false;
            }
        }


        /// <summary>
        /// Set the Deafult Coloumns in the GridData in MainForm
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {

            // The result grid starts with an empty table built from PersonData.DataColumns, so its
            // column names exist before LoadRegexGridView reads them for the target drop-down.
            System.Data.DataTable table = new System.Data.DataTable("Beldator");

            string[] ColumnsName = PersonData.DataColumns;
            for (int i = 0; i < ColumnsName.Length; i++)
            {
                table.Columns.Add(ColumnsName[i]);
            }

            this.EmailsdataGridView.DataSource = table;


            // Adding combobox in Gridview
            LoadRegexGridView();
            // LoadRegexGridView has to run after the result grid is bound, because the "Coulmn
            // Target" choices are copied from EmailsdataGridView's column names.
            LoadGetGroupsinComboBox();

        }


        /// <summary>
        /// from GrupTable table DB get 
        /// </summary>
        private void LoadGetGroupsinComboBox()
        {
            RegexGroupscomboBox.Items.Clear();
            GroupsTables = new RegexDatabaseDataSetTableAdapters.RegexGroupsTableTableAdapter();

            foreach (RegexDatabaseDataSet.RegexGroupsTableRow GroupRow in GroupsTables.GetGroupsNames())
            {
                RegexGroupscomboBox.Items.Add(GroupRow["groupname"]); 
            }
        }


        
        /// <summary>
        /// Get the Id of Group in Drop combobox  
        /// </summary>
        /// <param name="GroupName">Name Of reg Group</param>
        /// <returns></returns>
        private int GetGroupId(string GroupName)
        {
            GroupsTables = new RegexDatabaseDataSetTableAdapters.RegexGroupsTableTableAdapter();
            return (int)GroupsTables.GetGroupID(GroupName);
        }

        /// <summary>
        /// get the Max Id In Groups table 
        /// </summary>
        /// <returns></returns>
        private int GetMaxGroupID()
        {
            GroupsTables = new RegexDatabaseDataSetTableAdapters.RegexGroupsTableTableAdapter();
            return (int)GroupsTables.GetMaxID();
        }



        private void LoadRegexGridView()
        {
            DataGridViewComboBoxColumn ComboBoxNoResult = new DataGridViewComboBoxColumn();
            DataGridViewComboBoxColumn ComboBox = new DataGridViewComboBoxColumn();

            System.Data.DataTable table = new System.Data.DataTable("Beldator");
            table.Columns.Add("Regex Expression");

            ComboBoxNoResult.HeaderText = "Number of Result";
            ComboBoxNoResult.Name = "Number of Result";
            ComboBoxNoResult.MaxDropDownItems = 4;
            ComboBoxNoResult.Items.Add("1");
            ComboBoxNoResult.Items.Add("2");
            ComboBoxNoResult.Items.Add("3");
            ComboBoxNoResult.Items.Add("All");


            ComboBox.HeaderText = "Coulmn Target";
            ComboBox.Name = "Coulmn Target";
            // The drop-down height is sized from the Person.DataType enum, while the items come
            // from the result grid's columns.
            int NumberOfColumn = Enum.GetNames(typeof(Person.DataType)).Count();
            ComboBox.MaxDropDownItems = NumberOfColumn;


            for (int i = 0; i < EmailsdataGridView.Columns.Count; i++)     // fill in the combobox in the GridView 
            {
                ComboBox.Items.AddRange(EmailsdataGridView.Columns[i].Name);
            }



            this.RegexDataGridView.DataSource = table;
            this.RegexDataGridView.Columns.Add(ComboBox);  // fill in the combobox in the GridView 
            this.RegexDataGridView.Columns.Add(ComboBoxNoResult);

        }


        /// <summary>
        /// Same layout as the parameterless overload, but the regex column is filled with one row
        /// per stored expression. The target and count cells start empty and must be chosen again
        /// before searching.
        /// </summary>
        private void LoadRegexGridView(List<string> Regex) //Overloading
        {
            DataGridViewComboBoxColumn ComboBoxNoResult = new DataGridViewComboBoxColumn();
            DataGridViewComboBoxColumn ComboBox = new DataGridViewComboBoxColumn();

            System.Data.DataTable table = new System.Data.DataTable("Beldator");
            table.Columns.Add("Regex Expression");

            ComboBoxNoResult.HeaderText = "Number of Result";
            ComboBoxNoResult.Name = "Number of Result";
            ComboBoxNoResult.MaxDropDownItems = 4;
            ComboBoxNoResult.Items.Add("1");
            ComboBoxNoResult.Items.Add("2");
            ComboBoxNoResult.Items.Add("3");
            ComboBoxNoResult.Items.Add("All");


            ComboBox.HeaderText = "Coulmn Target";
            ComboBox.Name = "Coulmn Target";
            int NumberOfColumn = Enum.GetNames(typeof(Person.DataType)).Count();
            ComboBox.MaxDropDownItems = NumberOfColumn;


            for (int i = 0; i < EmailsdataGridView.Columns.Count; i++)     // fill in the combobox in the GridView 
            {
                ComboBox.Items.AddRange(EmailsdataGridView.Columns[i].Name);
            }

            for (int i = 0; i < Regex.Count; i++)
            {
                DataRow RegexRow = table.NewRow();
                RegexRow["Regex Expression"] = Regex[i];
                table.Rows.Add(RegexRow);
            }





            this.RegexDataGridView.DataSource = table;
            this.RegexDataGridView.Columns.Add(ComboBox);  // fill in the combobox in the GridView 
            this.RegexDataGridView.Columns.Add(ComboBoxNoResult);

        }

        private void ExtractDataToCSV(DataGridView dgv)
        {
            // A grid with no rows writes no file.
            if (dgv.Rows.Count == 0)
            {
                return;
            }

            StringBuilder strRows = new StringBuilder();
            string strHeader = "";
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                strHeader = strHeader + dgv.Columns[i].Name + ",";
            }
            strRows.Append(strHeader + Environment.NewLine);

            // The grid's blank new-row placeholder is skipped. Each line, like the header, ends
            // with a trailing comma.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow)
                {
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        strRows.Append(row.Cells[i].Value + ",");
                    }
                    strRows.Append(Environment.NewLine);
                }
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "CSV files (*.csv)|*.csv";

            if( sfd.ShowDialog() == DialogResult.OK )
            {
                using (StreamWriter sw = new StreamWriter(sfd.FileName, false))
                {
                    sw.WriteLine(strRows.ToString());
                }
                MessageBox.Show("CSV file saved.");
            }
        }


        private void saveYahooEmailBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExtractDataToCSV(this.EmailsdataGridView);
        }

        private void openMixedTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Displays an OpenFileDialog so the user can select a text file.  
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            using (OpenFileDialog1)
            {
                try
                {
                    OpenFileDialog1.Filter = "All files(*.*)|*.*";
                    OpenFileDialog1.InitialDirectory = "D:";
                    OpenFileDialog1.Title = "Open";
                    if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The file is read with the system's default ANSI code page, not with
                        // UTF-8 detection.
                        StreamReader sr = new StreamReader(OpenFileDialog1.FileName, Encoding.Default);
                        string result = sr.ReadToEnd();
                        sr.Close();
                        MixedEmailSRichtextBox.Text = result;
                    }
                }
                catch (Exception ss)
                {
                    MessageBox.Show(ss.Message);
                }
            }
        }




        /// <summary>
        /// Spliting the text Datafrom input to give list of people in the text 
        /// </summary>
        /// <param name="Data">Text From Datagrid view </param>
        /// <param name="RegexSplitting">Spliting rule based on Regex</param>
        /// <returns></returns>
        private static List<Person> GetPeopleFromBlock(string Data, string RegexSplitting )
        {
            List<Person> PeopleExtarcted = new List<Person>();

            try
            {
                // An invalid splitting pattern throws here. The message is shown and an empty list
                // is returned.
                String[] Blocks = Regex.Split(Data, RegexSplitting);
                foreach (string person_Text in Blocks)
                {
                    // Blocks of 20 characters or fewer are dropped as not holding a person. This
                    // includes the empty strings Regex.Split yields between adjacent separators.
                    if (person_Text.Length > 20) //sugesst that bloks of text with length less than 20 not a data of people 
                    {
                        PeopleExtarcted.Add(new Person(person_Text));  // Extracat infromation for specific person from block of text 
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message);
            }

            return PeopleExtarcted;

        }

        /// <summary>
        /// Make Universal Table to Store Names and datasin Gridview
        /// </summary>
        /// <param name="People"> People that extracted</param>
        /// <returns></returns>
        private DataTable PeopleTable(List<Person> People, List<AdditionalRegexExpression> AdditionalRegex)
        {
            DataTable DataTableExtracted=new DataTable();
            // This uses the same PersonData.DataColumns list as MainForm_Load, so the headers built
            // below match the grid's columns.
            AddCoulmnsForPeopleTable(DataTableExtracted);

            for (int i = 0; i < People.Count; i++)
            {
                DataRow CSVNewRow = DataTableExtracted.NewRow();
                List<PersonData> PersonItems =People[i].GetPersonFromBlock(AdditionalRegex, NoDataWithoutEmail);   // make the cells in row one by one . 
                for (int j= 0 ; j < PersonItems.Count();j++)
                {
                    
                    if(PersonItems[j].dataType==null)
                        continue;
                    // Enum names use underscores, so Email_Address becomes "Email Address". The
                    // two renames below then match the "E-mail" spelling of the columns. A header
                    // that does not match any column name makes the indexer throw.
                    String headerName = PersonItems[j].dataType.Replace('_',' ');
                    if (headerName == "Email Address") headerName = "E-mail Address";
                    if (headerName == "Email Display Name") headerName = "E-mail Display Name";
                    // Several values for the same column are joined onto the existing cell text
                    // with a ";" between them. For example, "555" then "777" gives "555;777".
                    String tempAtributeofPerson =CSVNewRow[headerName].ToString();
                    if (tempAtributeofPerson != "" && PersonItems[j].Data != "") tempAtributeofPerson += ";";
                    CSVNewRow[headerName] = tempAtributeofPerson +CleanString(PersonItems[j].Data);  // appending keeps duplicated data of the same column 
                }
                // A person whose GetPersonFromBlock returns no items gets no row. A person whose
                // items all have a null dataType still gets an empty row.
                if (PersonItems.Count > 0 )  
                    DataTableExtracted.Rows.Add(CSVNewRow);   // adding the row to the Yahoo table 
            }

            return DataTableExtracted;
        }

        private static string CleanString(string X)
        {
            // Characters matched by CleanStringForExcel become a space rather than being deleted,
            // so words on either side stay apart.
            return Regex.Replace(X, RegexExpressionCollection.CleanStringForExcel, " ");  //remove illega Excel caractere 
        }


        /// <summary>
        /// Add all enum of person as colmuns 
        /// </summary>
        /// <param name="PeopleTable"></param>
        private void AddCoulmnsForPeopleTable(DataTable PeopleTable)
        {
            string[] ColumnsName = PersonData.DataColumns;
            for (int i = 0; i < ColumnsName.Length; i++)
            {
                PeopleTable.Columns.Add(ColumnsName[i]);
            }
        }




        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchForPeople();
        }


        /// <summary>
        /// search for people 
        /// </summary>
        private void SearchForPeople()
        {

            WrongRegex.Clear();
            string SomeData = MixedEmailSRichtextBox.Text;
            // By default, two or more newlines in a row end a person block.
            string RegexToSplit = @"(\n){2,}(\w)*?";
            // The user's splitting regex is only used while the "Sepecific Regex" option has
            // enabled the text box and the box is not empty.
            if (BlockSplitingText.Enabled && BlockSplitingText.Text.Length > 0  ) RegexToSplit = BlockSplitingText.Text;
            List<Person> PeopleExtracted = GetPeopleFromBlock(SomeData, RegexToSplit);   // in case Spliting option is empty
            // The extraction rules are read from the regex grid at search time, so unsaved edits
            // in the grid take effect.
            this.EmailsdataGridView.DataSource = PeopleTable(PeopleExtracted, GetAdditionalRegexfrom(this.RegexDataGridView));
        }

        /// <summary>
        /// Get the Reggg from Regex gride view 
        /// </summary>
        /// <param name="GridView"></param>
        /// <returns></returns>
        private List<AdditionalRegexExpression> GetAdditionalRegexfrom (DataGridView GridView)
        {
            List <AdditionalRegexExpression> AdditionalRegex =new List <AdditionalRegexExpression>();
            // Columns are read by position: 0 is the bound "Regex Expression", 1 is "Coulmn
            // Target" and 2 is "Number of Result". This follows the order the columns are added in
            // LoadRegexGridView. The loop stops at the first row whose target or count cell is
            // empty, so any filled rows after it are ignored.
            for ( int i =0 ;  i < GridView.Rows.Count && GridView[1,i].Value != null  && GridView[2,i].Value!=null ;  i++)  // cheking any empty cell in Result and Colmons 
            {
                int Numberofresults  = 0;
                // "All" is passed on as 0 results. Any other text must parse as an integer, and if
                // it does not, int.Parse throws out of this method.
                if ( GridView[2, i].Value.ToString().ToLower() == "all") Numberofresults = 0 ;
                else Numberofresults = int.Parse(GridView[2, i].Value.ToString());
                AdditionalRegex.Add(new AdditionalRegexExpression(GridView[1,i].Value.ToString(), GridView[0,i].Value.ToString(),Numberofresults));
            }

            return AdditionalRegex;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing the specific-regex option enables the splitting text box. Choosing the
            // newline option disables it again.
            if (((RadioButton)sender).Checked) BlockSplitingText.Enabled = true; 
        }


        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked) BlockSplitingText.Enabled = false;
        }



        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Save To DataBase 
        /// </summary>
        /// <param name="MyGridView"></param>
        /// <param name="Groupname"></param>
        private void SaveToDataBase(DataGridView MyGridView, string Groupname)
        {
            // Group names must be unique, and a duplicate name saves nothing.
            if (IsGroupNameExist(Groupname))
            {
                MessageBox.Show("This Group Name is Exist !!!");
                return;
            }

            // A new group gets the current highest id plus one, cast to byte. Ids above 255 wrap
            // around in the cast. The regex rows are written under that id before the group row
            // itself is inserted.
            int MaxID = GetMaxGroupID();
            RegexTable = new RegexDatabaseDataSetTableAdapters.RegexExpressionsTableTableAdapter();
            // Saving stops at the first row with an empty regex cell.
            for (int i = 0; i < MyGridView.Rows.Count && MyGridView[0, i].Value != null; i++)
            {
                RegexTable.InsertNewRegex(((byte)(MaxID + 1)), MyGridView[0, i].Value.ToString());
            }
            // This reuses the adapter created by IsGroupNameExist above.
            GroupsTables.InsertNewGroup(Groupname, (byte)(MaxID + 1));
        }

        /// <summary>
        /// Cheking if the name of the Regex Group is exist or not 
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        private bool IsGroupNameExist(string Name)
        {
            GroupsTables = new RegexDatabaseDataSetTableAdapters.RegexGroupsTableTableAdapter();
            object SearchResult = GroupsTables.SelectRegexGroup(Name);
            // A null scalar from SelectRegexGroup means no group has this name.
            if (SearchResult == null)
                return false;
            else return true;
        }


        private void button1_Click(object sender, EventArgs e)  // saving to database 
        {
            SaveToDataBase(this.RegexDataGridView, this.NewRegexGroups.Text);
            this.LoadGetGroupsinComboBox();
            NewRegexGroups.Enabled = false;
        }


        private void loadNewRegexGroup(string GroupName)
        {
            // Loading the regex from database 
            
            this.RegexDataGridView.Columns.Clear();
            // The group id comes from the combo box selection, not from the GroupName argument.
            int GroupId = GetGroupId(RegexGroupscomboBox.SelectedItem.ToString()); //get the id of the combox 
            List<string> RegexExps = GetGroupRegexes(GroupId);
            RegexDataGridView.DataSource = null;
            RegexDataGridView.Refresh();
            LoadRegexGridView(RegexExps);
        }

        /// <summary>
        /// Loading  the specific regex group from database 
        /// </summary>
        /// <param name="IDGroups"></param>
        /// <returns></returns>
        private List<string > GetGroupRegexes(int IDGroups)
        {
            RegexTable = new RegexDatabaseDataSetTableAdapters.RegexExpressionsTableTableAdapter();
            List<string> RegexExp = new List<string>();
            // The group id is passed as a byte, which matches how SaveToDataBase stores it.
            foreach (RegexDatabaseDataSet.RegexExpressionsTableRow  RegexRow in  RegexTable.GetRegexByGroupID((byte)IDGroups))
            {
                RegexExp.Add((string)RegexRow["RegexExp"]);
            }
            return RegexExp;

        }

        private void RegexGroupscomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadNewRegexGroup(RegexGroupscomboBox.SelectedItem.ToString()) ;
        }


        private void button2_Click(object sender, EventArgs e)
        {
           NewRegexGroups.Enabled = true ;  
        }

        private void MainMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }


        private void NoEmailscheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // NoEmailNoData is the inverse of the check box, kept in a static field and shared by
            // all instances.
            if ( NoEmailscheckBox.Checked ) NoEmailNoData = false ;
            else NoEmailNoData = true;

        }

        private static bool NoEmailNoData = true;

        private static List<int> WrongRegex = Person.WrongRegex;


        // expporting 
        private void saveMixedTextToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Gene Bank File (*.rtf) | *.rtf";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // RichTextBox.SaveFile with only a path writes RTF format.
                MixedEmailSRichtextBox.SaveFile(saveFileDialog1.FileName);
            }

        }



        private void Remove()
        {

        }



        // Orders on mixed text 

        private void TexttextBox_MouseHover(object sender, EventArgs e)
        {
        }



        // change the menu display 
        private void RemoveradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Remove needs only the regex, so the text box and the before/after choice are
            // disabled.
            AddgroupBox.Enabled = false;
            TexttextBox.Enabled = false;
        }

        // change the menu display 
        private void AddradioButton_CheckedChanged(object sender, EventArgs e)
        {
            AddgroupBox.Enabled = true;
            TexttextBox.Enabled = true;
        }


        // change the menu display 
        private void ReplaceradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Replace needs the replacement text but not the before/after choice.
            TexttextBox.Enabled = true;
            AddgroupBox.Enabled = false;
        }


        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (RemoveradioButton.Checked)
                {
                    // An empty or invalid pattern is reported by the catch below, and the text is
                    // left unchanged.
                    MixedEmailSRichtextBox.Text = Regex.Replace(MixedEmailSRichtextBox.Text, RegexMixedExecutetextBox.Text, "");
                    return;
                }
                if (ReplaceradioButton.Checked)
                {
                    MixedEmailSRichtextBox.Text = Regex.Replace(MixedEmailSRichtextBox.Text, RegexMixedExecutetextBox.Text, TexttextBox.Text);
                    return;
                }
                if (AddradioButton.Checked)
                {
                    // The matches are collected once from the original text, and walked from the last
                    // to the first so that each is changed once, at its own Index.
                    MatchCollection Matchedtexts = Regex.Matches(MixedEmailSRichtextBox.Text, RegexMixedExecutetextBox.Text);
                    for (int i = Matchedtexts.Count - 1; i >= 0; i--)
                    {
                        string NewText = "";
                        if (BeforeradioButton.Checked) NewText = TexttextBox.Text + Matchedtexts[i].Value;
                        if (AfterradioButton.Checked) NewText = Matchedtexts[i].Value + TexttextBox.Text;
                        if (BeforeradioButton.Checked || AfterradioButton.Checked)
                            MixedEmailSRichtextBox.Text = MixedEmailSRichtextBox.Text.Remove(Matchedtexts[i].Index, Matchedtexts[i].Length).Insert(Matchedtexts[i].Index, NewText);
                        else MessageBox.Show("please select if the addition text will be before or after");
                    }
                    return;

                }

                MessageBox.Show("please select which oberation will be executed !!");
            }
            catch (Exception ss) { MessageBox.Show(ss.Message); }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Only "\n" characters are removed, so every line is joined into one.
            MixedEmailSRichtextBox.Text = Regex.Replace(MixedEmailSRichtextBox.Text, "\n", "");
        }

      

     }
}
