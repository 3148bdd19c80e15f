namespace WindowsFormsApplication9
{
    /// <summary>
    /// Names one user-supplied pattern: RgNam becomes the column name of the result and RgExp is
    /// run against the whole block.
    /// </summary>
    class AdditionalRegexExpression
    {
        public AdditionalRegexExpression(string Name, string Regex, int NumberOfResults)
        {
            RgNam = Name;
            RgExp = Regex;
            NumOfResults = NumberOfResults;
        }
        private string rgexp;
        public string RgExp
        {
            get { return rgexp; }
            set { rgexp = value; }
        }
        private string rgnam;
        public string RgNam
        {
            get { return rgnam; }
            set { rgnam = value; }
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
