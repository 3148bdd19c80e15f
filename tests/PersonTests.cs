/*
 * Checks single Person extractors on small text blocks, and that a broken grid pattern fails a
 * search without blocking the next one.
 */
using System;
using Xunit;

namespace WindowsFormsApplication9
{
    public class PersonTests
    {
        [Fact]
        public void PatternCorrectedAfterAFailedSearchFillsItsColumnInTheNextSearch()
        {
            using (MainForm form = Ui.OpenWithRegexes("("))
            {
                const string text = "Roy Smith\nroy.smith@example.com\nTel: 555-0100";
                form.Target(0, "User 1", "1");
                // An unclosed parenthesis is not a valid pattern, so building the regex throws an
                // ArgumentException out of the search.
                Assert.ThrowsAny<ArgumentException>(() => form.Search(text));
                // Editing the bound table replaces the pattern in row 0; the target and count set
                // above stay, so the next search fills User 1.
                form.Table("RegexDataGridView").Rows[0][0] = @"\d{3}-\d{4}";
                Assert.Equal("555-0100", form.Search(text).Rows[0]["User 1"]);
            }
        }

        [Fact]
        public void BirthdayIsTheDateAfterABirthLabelAndNeverTheFaxLine()
        {
            Assert.Equal("12/05/1980", new Person("Roy Smith\nBirthday: 12/05/1980\nFax: 555-0199").GetPersonBirthDate().Data);
            Assert.Equal("1980-05-12", new Person("Roy Smith\nBorn: 1980-05-12").GetPersonBirthDate().Data);
            // Without a birth label the fax number gives no date, so the result is empty.
            Assert.Equal("", new Person("Roy Smith\nFax: 555-0199").GetPersonBirthDate().Data);
        }

        [Fact]
        public void TitlesGiveTheirBusinessState()
        {
            Assert.Equal("Doctor", new Person("Dr John").GetPersonBusiness_State().Data);
            Assert.Equal("Professor", new Person("Prof Ada").GetPersonBusiness_State().Data);
            Assert.Equal("Manager", new Person("Manager").GetPersonBusiness_State().Data);
            Assert.Equal("Headmaster", new Person("Headmaster").GetPersonBusiness_State().Data);
            Assert.Equal("", new Person("Roy Smith").GetPersonBusiness_State().Data);
        }

        [Fact]
        public void GenderFromNameListsThenWholeKeywords()
        {
            Assert.Equal("Female", new Person("Kim").Gender("Kim").Data);
            Assert.Equal("Female", new Person("She is a female teacher").Gender("Xq").Data);
            // Xq matches no name list, so the text decides: it holds he only inside longer words
            // such as Where and other, which gives UnKnown.
            Assert.Equal("UnKnown", new Person("Where is the other one").Gender("Xq").Data);
        }

        [Fact]
        public void BusinessPhoneIsAKeywordLineEndingInANumberAndEmptyWithoutOne()
        {
            Assert.Equal("work: 555-0100", new Person("Roy Smith\nwork: 555-0100\nroy.smith@example.com").GetPersonBussinessPhone().Data);
            // A Tel: line is not a business keyword, so nothing is found.
            Assert.Equal("", new Person("Roy Smith\nTel: 555-0100").GetPersonBussinessPhone().Data);
        }

        [Fact]
        public void TwoFaxLinesStayApart()
        {
            Assert.Equal("Fax: 555-0198;Fax: 555-0199", new Person("Roy Smith\nFax: 555-0198\nFax: 555-0199").getPersonBusinessFax().Data);
        }

        [Fact]
        public void PostalCodeOnALineOfItsOwnIsFound()
        {
            Assert.Equal("12345", new Person("Roy Smith\n12345\nroy.smith@example.com").GetPersonPostalCodeFromBlock().Data);
            // The same five digits inside a street line are not taken as a postal code.
            Assert.Equal("", new Person("Roy Smith 12345 Main Street").GetPersonPostalCodeFromBlock().Data);
        }
    }
}
