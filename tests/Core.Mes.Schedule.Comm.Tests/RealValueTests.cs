/*
 * Checks how RealValueInfo records a measured value and turns it into text, and how
 * CraftParamSimplifyInfo and CraftParamComplexInfo judge a measured value against a standard's
 * range text. Measured builds a parameter whose standard and measured value refer to the same
 * craft. Measured also calls FormRealValueTxt, because judging only happens once a value is marked
 * as recorded.
 */
using Core.Mes.Schedule.Comm;
using Xunit;

namespace Core.Mes.Schedule.Comm.Tests
{
    /// <summary>
    /// 记录并格式化实测值, 按标准判定实测值
    /// </summary>
    public class RealValueTests
    {
        private static CraftParamSimplifyInfo Measured(string craftRange, float realValue)
        {
            CraftParamSimplifyInfo param = new CraftParamSimplifyInfo();
            param.standardInfo.Reset();
            param.standardInfo.SetStandardInfo("温度", "H1", "07", "", craftRange);
            param.realValueInfo.SetRealValueInfo("温度", "H1", "07", "", realValue);
            // FormRealValueTxt sets HasRealValue, and JudgeCraftValue gives nothing without that
            // flag, so this call is needed even though the text itself is not checked here.
            param.realValueInfo.FormRealValueTxt(0);
            return param;
        }

        /// <summary>
        /// The text uses thousands separators and rounds to the given number of digits, so 1545.26
        /// with one digit gives 1,545.3. With zero digits, 1545.86 gives 1545 with no separator.
        /// Zero with two digits gives 0, not 0.00.
        /// </summary>
        [Theory]
        [InlineData(1545.26, 1, "1,545.3")]
        [InlineData(-1545.26, 2, "-1,545.26")]
        [InlineData(1545.86, 0, "1545")]
        [InlineData(0, 2, "0")]
        public void FormRealValueTxt_FormatsAndMarksValue(double realValue, int decimalDigits, string realValueTxt)
        {
            RealValueInfo info = new RealValueInfo();
            info.SetRealValueInfo("温度", "H1", "07", "", (float)realValue);
            // Setting the value alone does not mark it as recorded; only FormRealValueTxt does.
            Assert.False(info.HasRealValue);

            info.FormRealValueTxt((ushort)decimalDigits);

            Assert.Equal(realValueTxt, info.strRealValue);
            Assert.True(info.HasRealValue);
        }

        [Fact]
        public void SetRealValueInfo_StoresValueAndResetClearsIt()
        {
            RealValueInfo info = new RealValueInfo();
            info.SetRealValueInfo("温度", "H1", "07", "中包", 1540);
            info.FormRealValueTxt(0);
            // The one-argument overload changes the number but keeps the earlier text 1540 and the
            // recorded flag.
            info.SetRealValueInfo(1541);
            Assert.Equal(1541, info.fltRealValue);
            Assert.Equal("1540", info.strRealValue);
            Assert.True(info.HasRealValue);

            // ResetValue clears the value, the text and the flag but keeps identity fields such as
            // CraftID. Reset below also clears CraftID and CraftMemo.
            info.ResetValue();
            Assert.Equal("H1", info.CraftID);
            Assert.Equal(0, info.fltRealValue);
            Assert.Equal("", info.strRealValue);
            Assert.False(info.HasRealValue);

            info.SetRealValueInfo(1541);
            info.Reset();
            Assert.Equal("", info.CraftID);
            Assert.Equal("", info.CraftMemo);
            Assert.Equal(0, info.fltRealValue);
        }

        [Fact]
        public void CraftParamFormRealValueTxt_FormatsOnlyRecordedValue()
        {
            // Only the master is flagged as recorded, so the complex's FormRealValueTxt formats
            // the master and leaves the slaver's text null and its flag false. On a new instance
            // the text starts as null, while ResetValue sets it to an empty string.
            CraftParamComplexInfo complex = new CraftParamComplexInfo();
            complex.MasterParam.realValueInfo.SetRealValueInfo(1545.26f);
            complex.MasterParam.realValueInfo.HasRealValue = true;
            complex.SlaverParam.realValueInfo.SetRealValueInfo(1.26f);

            complex.FormRealValueTxt(1);

            Assert.Equal("1,545.3", complex.MasterParam.realValueInfo.strRealValue);
            Assert.Null(complex.SlaverParam.realValueInfo.strRealValue);
            Assert.False(complex.SlaverParam.realValueInfo.HasRealValue);
        }

        /// <summary>
        /// The rows cover each range form. An a~b range includes both ends, and 0~0 accepts any
        /// value. The &gt;= and &lt;= forms include the limit, while &gt; and &lt; exclude it. A
        /// bare number needs an exact match, and non-numeric text such as A级 is judged Eligibility.
        /// Unlike the velocity lookup, 1500 counts as inside 1500~1550 here.
        /// </summary>
        [Theory]
        [InlineData("1500~1550", 1520, "Eligibility")]
        [InlineData("1500~1550", 1500, "Eligibility")]
        [InlineData("1500~1550", 1551, "AlterRisk")]
        [InlineData("0~0", 1551, "Eligibility")]
        [InlineData(">=3", 3, "Eligibility")]
        [InlineData(">=3", 2.9, "AlterRisk")]
        [InlineData("<=4", 4, "Eligibility")]
        [InlineData("<=4", 4.1, "AlterRisk")]
        [InlineData(">5", 5.1, "Eligibility")]
        [InlineData(">5", 5, "AlterRisk")]
        [InlineData("<6", 5.9, "Eligibility")]
        [InlineData("<6", 6, "AlterRisk")]
        [InlineData("7", 7, "Eligibility")]
        [InlineData("7", 7.1, "AlterRisk")]
        [InlineData("A级", 99, "Eligibility")]
        public void JudgeCraftValue_JudgesEachRangeType(string craftRange, double realValue, string seriousRank)
        {
            CraftParamSimplifyInfo param = Measured(craftRange, (float)realValue);

            // JudgeCraftValue returns the rank, also stores it in SeriousRank, and sets Compared.
            Assert.Equal(seriousRank, param.JudgeCraftValue());
            Assert.Equal(seriousRank, param.SeriousRank);
            Assert.True(param.Compared);
        }

        [Fact]
        public void JudgeCraftValue_WithoutMeasuredValueGivesNothing()
        {
            // FormRealValueTxt is not called, so HasRealValue stays false. The judgement then
            // returns an empty string and leaves Compared false, even though 9 breaks <6.
            CraftParamSimplifyInfo param = new CraftParamSimplifyInfo();
            param.standardInfo.CraftRange = "<6";
            param.realValueInfo.SetRealValueInfo(9);

            Assert.Equal("", param.JudgeCraftValue());
            Assert.False(param.Compared);
        }

        [Fact]
        public void ComplexJudgeCraftValue_JudgesMasterAndSlaver()
        {
            CraftParamComplexInfo complex = new CraftParamComplexInfo();
            complex.MasterParam = Measured("1500~1550", 1560);
            complex.SlaverParam = Measured(">=1", 2);

            complex.JudgeCraftValue();

            Assert.Equal("AlterRisk", complex.MasterParam.SeriousRank);
            Assert.Equal("Eligibility", complex.SlaverParam.SeriousRank);
        }

        /// <summary>
        /// IsInMasterStandardRange and IsInSlaverStandardRange return true when the trial value
        /// falls outside 1500~1550, false when it falls inside, and false whenever no value is
        /// recorded. The stored measured values must be unchanged afterwards, so a trial value is
        /// never written into them.
        /// </summary>
        [Theory]
        [InlineData(true, 1560, true)]
        [InlineData(true, 1520, false)]
        [InlineData(false, 1560, false)]
        public void IsInStandardRange_SaysWhenTrialValueLeavesStandard(bool hasRealValue, double trialValue, bool alarm)
        {
            CraftParamComplexInfo complex = new CraftParamComplexInfo();
            complex.MasterParam = Measured("1500~1550", 1510);
            complex.SlaverParam = Measured("1500~1550", 1511);
            complex.MasterParam.realValueInfo.HasRealValue = hasRealValue;
            complex.SlaverParam.realValueInfo.HasRealValue = hasRealValue;

            Assert.Equal(alarm, complex.IsInMasterStandardRange((float)trialValue));
            Assert.Equal(alarm, complex.IsInSlaverStandardRange((float)trialValue));
            Assert.Equal(1510, complex.MasterParam.realValueInfo.fltRealValue);
            Assert.Equal(1511, complex.SlaverParam.realValueInfo.fltRealValue);
        }
    }
}
