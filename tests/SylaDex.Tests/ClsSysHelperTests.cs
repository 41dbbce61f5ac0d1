/*
 * Runs table-driven cases against three ClsSys helpers: money written in Chinese capital numerals,
 * the next serial code, and number recognition.
 */
using SylaDex.Class;
using Xunit;

namespace SylaDex.Tests
{
    public class ClsSysHelperTests
    {
        /// <summary>
        /// Inner zeros collapse to a single 零 (10005.07), whole amounts end on 元 with nothing after
        /// it, and amounts below one start at 角.
        /// </summary>
        [Theory]
        [InlineData(1234.5, "壹仟贰佰叁拾肆元伍角")]
        [InlineData(10005.07, "壹万零伍元柒分")]
        [InlineData(101, "壹佰零壹元")]
        [InlineData(0.5, "伍角")]
        [InlineData(830, "捌佰叁拾元")]
        public void GetDollorStrWritesTheAmountInCapitals(double money, string expected)
        {
            Assert.Equal(expected, ClsSys.GetDollorStr(money));
        }

        /// <summary>
        /// Both code lengths carry into the next digit, as 0999 becomes 1000 and 099 becomes 100.
        /// </summary>
        [Theory]
        [InlineData("XS202503140009", "XS202503140010")]
        [InlineData("XS202503140999", "XS202503141000")]
        [InlineData("XS250314001", "XS250314002")]
        [InlineData("XS250314099", "XS250314100")]
        public void GetIDAddOneCountsOnInBothCodeLengths(string id, string next)
        {
            Assert.Equal(next, ClsSys.GetIDAddOne(id));
        }

        /// <summary>
        /// A leading minus and one point pass; a second point, an inner minus, a letter or the
        /// empty string fail.
        /// </summary>
        [Theory]
        [InlineData("12", true)]
        [InlineData("-5", true)]
        [InlineData("12.5", true)]
        [InlineData("1.2.3", false)]
        [InlineData("5-3", false)]
        [InlineData("12a", false)]
        [InlineData("", false)]
        public void IsNumberAcceptsOnlyNumbers(string text, bool expected)
        {
            Assert.Equal(expected, ClsSys.IsNumber(text));
        }
    }
}
