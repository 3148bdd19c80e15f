namespace WindowsFormsApplication9
{
    /// <summary>
    /// Names one user-supplied pattern: ColumnName is the column of the result and Expression is run
    /// against the whole block.
    /// </summary>
    class AdditionalRegexExpression
    {
        public AdditionalRegexExpression(string Name, string Regex, int NumberOfResults)
        {
            ColumnName = Name;
            Expression = Regex;
            NumOfResults = NumberOfResults;
        }
        private string expression;
        public string Expression
        {
            get { return expression; }
            set { expression = value; }
        }
        private string columnName;
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }
        /// <summary>
        /// Zero means take every match; a larger count is capped at the number of matches found.
        /// </summary>
        private int _NumOfResults;
        public int NumOfResults
        {
            get { return _NumOfResults; }
            set { _NumOfResults = value; }
        }
        
    }
}
