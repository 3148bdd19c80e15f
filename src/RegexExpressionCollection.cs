/*
 * Holds the patterns Person uses. Each getter returns a fixed string, or for Male and Female a
 * newly built array on every read. The options are not stored here: Person applies IgnoreCase to
 * Email and Multiline to PostalCode and BussinessPhone, and uses the rest as given.
 */
namespace WindowsFormsApplication9
{
    class RegexExpressionCollection
    {
        public static string Fax
        {
            // Needs a case-sensitive "Fax:", exactly one whitespace, optional "+" signs, then a
            // run of digits, "+", "[" or "-".
            get { return @"Fax:\s[+]*([\d+[-]*)+"; }
        }
        public static string Email
        {
            // A local part of word runs joined by "-", "+" or ".", then "@", and a domain with at
            // least one dot.
            get { return @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"; }
        }
        public static string Phone
        {
            // One of the keywords, a colon and exactly one whitespace, then the same digit run
            // used by Fax.
            get { return @"(Tel|phone|telephone|mobile):\s[+]*([\d+[-]*)+"; }
        }
        /// <summary>
        /// Anchored patterns tested in order against a whole name; IsMale stops at the first that
        /// matches.
        /// </summary>
        public static string[] Male
        {
            get
            {
                string[] Patterns = {  "^[^S].*r[rv]e?y?$",

"^[^G].*v[ei]$",


"^[^AJKLMNP][^o][^eit]*([glrsw]ey|lie)$",

"^[CGJWZ][^o][^dnt]*y$",

"^.*[Rlr][abo]y$",

"^.*[GRguw][ae]y?ne$",

"^[CLMQTV].*[^dl][in]c.*[ey]$",
 
"^.*[ay][dl]e$",

"^[^o]*ke$", 
 
"^[^EL].*o(rg?|sh?)?(e|ua)$",

"^[^JPSWZ].*[denor]n.*y$", 
 
"^Br[aou][cd].*[ey]$", 
 
"^[ILW][aeg][^ir]*e$",

"^[ABEIUY][euz]?[blr][aeiy]$", 
 
"^[ART][^r]*[dhn]e?y$",

"^.*oi?[mn]e$", 
 
"^D.*[mnw].*[iy]$",

"^[^BG](e[rst]|ha)[^il]*e$", 
                };
                return Patterns;
            }
        }
        /// <summary>
        /// Used the same way by IsFemale, which GetPersonFromBlock only reaches when IsMale finds
        /// no match.
        /// </summary>
        public static string[] Female
        {
            get
            {
                string[] Patterns = { "^[ADFGIM][^r]*([bg]e[lr]|il|wn)$", 
"^.*[aeiy]$", 
"^All?[iy]((ss?)|z)on$", 
"^.*een$", 
"^[^BD].*(b[iy]|y|via)nn?$", 
"^[AEHJL].*il.*$", 
"^.*[Jj](o|o?[ae]a?n.*)$", 
"^[FLM].*ur(.*[^eotuy])?$", 
"^M[aei]r[^tv].*([^cklnos]|([^o]n))$", 
"^[CKS]h?(ar[^lst]|ry).+$", 
"^[PR]e?a([^dfju]|qu)*[lm]$", 
"^.*[Aa]nn.*$", 
"^.*[^cio]ag?h$", 
"^[^EK].*[grsz]h?an(ces)?$", 
"^[^P]*([Hh]e|[Ee][lt])[^s]*[ey].*[^t]$",
 "^[DP][eo]?[lr].*se$", 
"^K[^v]*i.*[mns]$",
"^[ACGK].*[deinx][^aor]s$",
"^[^AGW][iu][gl].*[drt]$",
"^[EGILP][^eu]*i[ds]$", 
"^[BHL].*i.*[rtxz]$", 
"^[^GKSW].*(th|lv)(e[rt])?$", 							};
                return Patterns;
            }
        }
        public static string name
        {
            // The bracket is one character class, so exactly one colon, "|", whitespace or "+"
            // follows the word name.
            get { return @"name[:||\s+]\D+"; }
        }
        public static string PostalCode
        {
            // Anchored with ^ and $ and used with Multiline, so it matches a line that is only a
            // five-digit or ZIP+4 code, such as 12345 or 12345-6789.
            get { return @"^\d{5}$|^\d{5}-\d{4}$"; }
        }
        public static string BirthDate
        {
            // The date after a birth label on the same line, such as "Birthday: 12/05/1980" or
            // "Born: 1980-05-12".
            get { return @"(?<=(Birth\s?(day|date)|Born)[ \t]*:?[ \t]*)\d{1,4}[-/.]\d{1,2}[-/.]\d{1,4}"; }
        }
        public static string WebPage
        {
            // A scheme, a host ending in a two- or three-letter suffix, an optional port, then a
            // path that may include spaces.
            get { return @"(http|https|ftp)\://[a-zA-Z0-9\-\.]+\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z 0-9\-\._\?\,\'/\\\+&%\$#\=~])*"; }
        }
        public static string Department
        {
            // Requires "department ", word, colon or backspace characters, and a trailing space at
            // the end.
            get { return @"department [\b\w\:]+ $"; }
        }
        public static string BussinessPhone
        {
            // Used with Multiline: a line ending in a number after one of the keywords.
            get { return @"(work|company|unversity|bussiness)[\w]{0,10}[\b]*[:]*[\b]*[.]*(\(?\+?[0-9]*\)?)?[0-9_\- \(\)]*$"; }
        }
        public static string FirstLine
        {
            // One or more literal dots followed by a newline.
            get { return @"[.]+\n"; }
        }
        public static string EmailFirstPart
        {
            get { return @"[^@\s]+\@"; }
        }
        public static string CleanStringForExcel
        {
            // Each match is a single newline, whitespace, tab, form feed, vertical tab, escape or
            // comma character.
            get { return @"\n|\s|\t|\f|\v|\e|,"; }
        }      
    }
}
