/*
 * Checks that keyword colours match whole words only and that completion returns just the missing
 * tail of a stored keyword, using keywords that share prefixes.
 */
using System;
using System.Drawing;
using Xunit;

namespace FancyScript.Tests
{
    /// <summary>
    /// Keyword colours and prefix completion, on words that share prefixes.
    /// </summary>
    public class HighlightWordTests
    {
        /// <summary>
        /// A fresh set for each test keeps one test's changes out of the other.
        /// </summary>
        private HighlightWord keywords()
        {
            HighlightWord words = new HighlightWord();
            words.setColor("for", Color.Blue);
            words.setColor("foreach", Color.Green);
            words.setColor("if", Color.Red);
            words.setColor("int", Color.Purple);
            return words;
        }

        [Fact]
        public void keepsOneColourForEachWord()
        {
            HighlightWord words = this.keywords();
            // This call is expected to change nothing, since the empty word still reads as Black
            // below.
            words.setColor("", Color.Orange);
            Assert.Equal(Color.Blue, words.getColor("for"));
            Assert.Equal(Color.Green, words.getColor("foreach"));
            Assert.Equal(Color.Red, words.getColor("if"));
            Assert.Equal(Color.Purple, words.getColor("int"));
            // Prefixes like "fo" and extensions like "fox" are not stored words, so they get
            // Black.
            Assert.Equal(Color.Black, words.getColor("fo"));
            Assert.Equal(Color.Black, words.getColor("while"));
            Assert.Equal(Color.Black, words.getColor("fox"));
            Assert.Equal(Color.Black, words.getColor(""));
        }

        [Fact]
        public void completesWithTheMissingSuffix()
        {
            HighlightWord words = this.keywords();
            // Both "for" and "foreach" start with "fo", yet the expected tail is "reach", not "r".
            Assert.Equal("reach", words.getCompleteWord("fo"));
            Assert.Equal("each", words.getCompleteWord("for"));
            Assert.Equal("t", words.getCompleteWord("in"));
            // A complete word, an unknown word and empty input all give an empty suffix.
            Assert.Equal("", words.getCompleteWord("foreach"));
            Assert.Equal("", words.getCompleteWord("while"));
            Assert.Equal("", words.getCompleteWord(""));
        }
    }
}
