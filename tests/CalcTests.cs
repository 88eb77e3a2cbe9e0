/*
 * xUnit tests expect Calc.Add to sum whole numbers given as strings, including negatives, and to
 * return false on non-numeric or empty text; Join should concatenate its two strings.
 */
using System;
using Xunit;

namespace CalcClass.Tests
{
    public class CalcTests
    {
        private readonly ICalc calc = new Calc();

        [Fact]
        public void AddSumsWholeNumbers()
        {
            Assert.True(calc.Add("-2", "40", out Int32 c));
            Assert.Equal(38, c);
        }

        [Theory]
        [InlineData("x", "40")]
        [InlineData("2", "")]
        public void AddFailsOnTextThatIsNotAWholeNumber(String a, String b)
        {
            Assert.False(calc.Add(a, b, out Int32 c));
            // Even on failure, the out value is expected to be set to zero.
            Assert.Equal(0, c);
        }

        [Fact]
        public void JoinJoinsTexts()
        {
            calc.Join("2", "40", out String c);
            Assert.Equal("240", c);
        }
    }
}
