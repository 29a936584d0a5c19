/*
 * Checks how StandardSimplifyInfo.Analyze reads a range text into a range type and limits, when it
 * reads the text again, and how createRange writes the text back from the type and limits. The
 * range types are 0 for a~b, 1 for >=, 2 for <=, 3 for >, 4 for <, 5 for a single number, 6 for
 * non-numeric text, and 7 after Reset or for blank text.
 */
using Core.Mes.Schedule.Comm;
using Xunit;

namespace Core.Mes.Schedule.Comm.Tests
{
    /// <summary>
    /// 读取范围文本, 生成范围文本
    /// </summary>
    public class StandardTests
    {
        private static StandardSimplifyInfo Analyzed(string craftRange)
        {
            StandardSimplifyInfo standard = new StandardSimplifyInfo();
            standard.Reset();
            standard.SetStandardInfo("温度", "H1", "07", "", craftRange);
            standard.Analyze();
            return standard;
        }

        /// <summary>
        /// Spaces around the operator or the number are accepted, as in "&lt;= 4" and " 7 ". A
        /// one-sided limit leaves the other at 0, and a single value sets both limits. Non-numeric
        /// text such as B级 is still marked as read, with both limits at 0.
        /// </summary>
        [Theory]
        [InlineData("1500~1550", 0, 1500, 1550)]
        [InlineData(">=3", 1, 3, 0)]
        [InlineData("<= 4", 2, 0, 4)]
        [InlineData(">5", 3, 5, 0)]
        [InlineData("<6", 4, 0, 6)]
        [InlineData(" 7 ", 5, 7, 7)]
        [InlineData("B级", 6, 0, 0)]
        public void Analyze_ReadsRangeTypeAndLimits(string craftRange, int rangeType, float rangeMin, float rangeMax)
        {
            StandardSimplifyInfo standard = Analyzed(craftRange);

            Assert.True(standard.Digitalize);
            Assert.Equal(rangeType, standard.RangeType);
            Assert.Equal(rangeMin, standard.RangeMin);
            Assert.Equal(rangeMax, standard.RangeMax);
        }

        [Fact]
        public void Analyze_BlankTextLeavesStandardUnread()
        {
            // Whitespace-only text leaves Digitalize false and the type at 7, the value that Reset
            // set.
            StandardSimplifyInfo standard = Analyzed("  ");

            Assert.False(standard.Digitalize);
            Assert.Equal(7, standard.RangeType);
        }

        [Fact]
        public void Analyze_AnalysedStandardIsNotReadAgain()
        {
            // Once Digitalize is true, a later Analyze keeps the old type and limits. Editing
            // CraftRange alone therefore does not change the parsed values.
            StandardSimplifyInfo standard = Analyzed("1~2");
            standard.CraftRange = "<9";
            standard.Analyze();

            Assert.Equal(0, standard.RangeType);
            Assert.Equal(2, standard.RangeMax);
        }

        [Fact]
        public void Analyze_UnreadableTextIsReadAgainOnceCorrected()
        {
            // A letter O in place of a zero makes the limits unreadable. Unlike B级, this leaves
            // Digitalize false, which lets the corrected text be read by the next Analyze.
            StandardSimplifyInfo standard = Analyzed("15OO~1550");
            Assert.False(standard.Digitalize);

            standard.CraftRange = "1500~1550";
            standard.Analyze();
            Assert.True(standard.Digitalize);
            Assert.Equal(1500, standard.RangeMin);
            Assert.Equal(1550, standard.RangeMax);
        }

        [Fact]
        public void ComplexResetAndAnalyze_DoMasterAndSlaver()
        {
            StandardComplexInfo complex = new StandardComplexInfo();
            // Reset and Analyze on the complex act on both the master and the slaver, and the
            // second Reset puts both types back at 7.
            complex.Reset();
            complex.MasterStandardInfo.CraftRange = "1500~1550";
            complex.SlaverStandardInfo.CraftRange = ">=12";
            complex.Analyze();

            Assert.Equal(0, complex.MasterStandardInfo.RangeType);
            Assert.Equal(1550, complex.MasterStandardInfo.RangeMax);
            Assert.Equal(1, complex.SlaverStandardInfo.RangeType);
            Assert.Equal(12, complex.SlaverStandardInfo.RangeMin);

            complex.Reset();
            Assert.Equal(7, complex.MasterStandardInfo.RangeType);
            Assert.Equal(7, complex.SlaverStandardInfo.RangeType);
        }

        /// <summary>
        /// With limits 1 and 2, each type writes its own form. Type 5 writes =1 from the minimum,
        /// and types 6 and 7 leave the existing text A unchanged.
        /// </summary>
        [Theory]
        [InlineData(0, "1~2")]
        [InlineData(1, ">=1")]
        [InlineData(2, "<=2")]
        [InlineData(3, ">1")]
        [InlineData(4, "<2")]
        [InlineData(5, "=1")]
        [InlineData(6, "A")]
        [InlineData(7, "A")]
        public void CreateRange_WritesTextFromTypeAndLimits(int rangeType, string craftRange)
        {
            StandardSimplifyInfo standard = new StandardSimplifyInfo();
            standard.CraftRange = "A";
            standard.RangeType = rangeType;
            standard.RangeMin = 1;
            standard.RangeMax = 2;
            standard.createRange();

            Assert.Equal(craftRange, standard.CraftRange);
        }
    }
}
