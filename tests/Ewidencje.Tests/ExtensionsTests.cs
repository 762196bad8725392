/*
 * Checks three helpers: the Polish relative-time text from GetPrettyDate, truncation by Limit and
 * the exception GetObjectFromXml throws on broken XML.
 */
using System;
using EwidencjeNET.Extensions;
using EwidencjeNET.Models.FromDelphi;
using Xunit;

namespace Ewidencje.Tests
{
    public class ExtensionsTests
    {
        /// <summary>
        /// Each row is seconds before now, so 90 seconds gives one minute and 25 hours gives
        /// "wczoraj"; a negative count is a time in the future and expects null.
        /// </summary>
        [Theory]
        [InlineData(30, "przed chwilą")]
        [InlineData(90, "1 minutę temu")]
        [InlineData(3 * 60 + 5, "3 minuty temu")]
        [InlineData(20 * 60, "20 minut temu")]
        [InlineData(90 * 60, "1 godzinę temu")]
        [InlineData(3 * 3600 + 5, "3 godziny temu")]
        [InlineData(10 * 3600 + 5, "10 godzin temu")]
        [InlineData(25 * 3600, "wczoraj")]
        [InlineData(3 * 86400 + 5, "3 dni temu")]
        [InlineData(10 * 86400, "1 tydzień temu")]
        [InlineData(20 * 86400, "2 tygodnie temu")]
        [InlineData(40 * 86400, "ponad miesiąc temu")]
        [InlineData(-2 * 86400, null)]
        public void GetPrettyDateDescribesHowLongAgo(int secondsAgo, string expected)
        {
            Assert.Equal(expected, DateTime.Now.AddSeconds(-secondsAgo).GetPrettyDate());
        }

        [Theory]
        [InlineData(null, "")]
        [InlineData("abc", "abc")]
        [InlineData("abcdef", "abcd")]
        public void LimitCutsToMaxChars(string text, string expected)
        {
            // null becomes an empty string and a 6-character text is cut to its first 4.
            Assert.Equal(expected, text.Limit(4));
        }

        [Fact]
        public void GetObjectFromXmlThrowsOnMalformedXml()
        {
            Assert.Throws<InvalidOperationException>(() => "<ObiektSterEwidencje><Uzytkownik>".GetObjectFromXml<ObiektSterEwidencje>());
        }
    }
}
