/*
 * Tests letter detection on mixed, empty and malformed text.
 */
using System;
using Kingdee.BOS.MLLang.Utils;
using Xunit;

namespace LangUtils.Tests
{
    public class StringLibUtilTests
    {
        /// <summary>
        /// Digits, symbols and the empty string give false, and the emoji's surrogate pair does not
        /// hide the Chinese letters after it.
        /// </summary>
        [Theory]
        [InlineData("中文", true)]
        [InlineData("OK", true)]
        [InlineData("123 + 4.5%", false)]
        [InlineData("", false)]
        [InlineData("😀中文", true)]
        public void CheckTranslatability_NeedsChineseOrLatinLetters(string text, bool expected)
        {
            Assert.Equal(expected, text.CheckTranslatability(out string errMsg));
            Assert.Equal(string.Empty, errMsg);
        }

        [Fact]
        public void LoneSurrogate_KeepsFalseThrowOrErrorMessage()
        {
            // A low surrogate with no high surrogate before it.
            string text = "\uDE00中文";

            Assert.False(text.HasChineseLetter());
            // Passing false makes the check throw instead of returning false.
            Assert.Throws<ArgumentException>(() => text.HasChineseLetter(false));
            Assert.False(text.CheckTranslatability(out string errMsg));
            Assert.NotEmpty(errMsg);
        }

        [Fact]
        public void ChaLang_TrueAboveCode255()
        {
            // Only € lies above code 255.
            Assert.True("été ü€".ChaLang());
            Assert.False("été ü".ChaLang());
        }
    }
}
