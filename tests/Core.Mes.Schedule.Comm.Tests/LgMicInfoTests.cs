/*
 * Exercises LgMicInfo's standard lists. AddSimplifyStandardParam files a standard into one list
 * according to its craft type and parameter. The AddStandardOf methods and AddComplexStandardParam
 * drop duplicates and nulls. The GetStandardOf, GetParamOf and GetTechnicsPath lookups match on
 * craft, section, cast type and caster, and Dispose empties every list. The lists are read by
 * reflection through the public field names in ListNames, and the Standard and Complex helpers
 * build reset standards that set only the fields each case needs.
 */
using System;
using System.Collections;
using System.Linq;
using Core.Mes.Schedule.Comm;
using Xunit;

namespace Core.Mes.Schedule.Comm.Tests
{
    /// <summary>
    /// 收集标准, 查找标准, 清除标准
    /// </summary>
    public class LgMicInfoTests
    {
        /// <summary>
        /// Twelve list field names in a fixed order. The first five line up by index with
        /// AddMethods and GetMethods, so a theory's kind from 0 to 4 names both the add call and
        /// the list it should reach.
        /// </summary>
        private static readonly string[] ListNames =
        {
            "StandardOfTechnicsPath", "StandardOfElementNative", "StandardOfElementInner", "StandardOfElementTarget",
            "StandardOfElementMolIron", "StandardOfElementProcess", "StandardOfTemperatureProcess", "StandardOfRhythmProcess",
            "StandardOfMaterialProcess", "StandardOfO2DetectedProcess", "StandardOfVelocityProcess", "StandardOfWaterSetProcess"
        };

        private static ArrayList List(LgMicInfo mic, string name)
        {
            // GetField returns null for a name that is not a public field, and calling GetValue on
            // that null throws, so every name here must stay a public field.
            return (ArrayList)typeof(LgMicInfo).GetField(name).GetValue(mic);
        }

        /// <summary>
        /// By default the section is "0", the mould type is "0", the caster is 0 and the range is
        /// "1~2". SetStandardInfo fills the label, craft, craft type and range after Reset, and the
        /// remaining fields are set as properties.
        /// </summary>
        private static StandardSimplifyInfo Standard(string craftID, string craftType, string paramID, string sectionID = "0",
            string mouldType = "0", short linkCcmNo = 0, string craftRange = "1~2")
        {
            StandardSimplifyInfo standard = new StandardSimplifyInfo();
            standard.Reset();
            standard.SetStandardInfo("参数", craftID, craftType, "", craftRange);
            standard.ParamID = paramID;
            standard.SectionID = sectionID;
            standard.MouldType = mouldType;
            standard.LinkCcmNo = linkCcmNo;
            return standard;
        }

        /// <summary>
        /// The master standard is under craft type 07 in section 3, and the slaver is under craft
        /// type 08. Analyze runs so that both ranges are parsed before the standard is stored or
        /// searched, which the velocity lookup needs in order to compare a temperature.
        /// </summary>
        private static StandardComplexInfo Complex(string craftRange, string slaverRange)
        {
            StandardComplexInfo complex = new StandardComplexInfo();
            complex.Reset();
            complex.MasterStandardInfo.SetStandardInfo("温度", "H1", "07", "", craftRange);
            complex.MasterStandardInfo.SectionID = "3";
            complex.SlaverStandardInfo.SetStandardInfo("拉速", "H1", "08", "", slaverRange);
            complex.Analyze();
            return complex;
        }

        private static readonly Action<LgMicInfo, StandardSimplifyInfo>[] AddMethods =
        {
            (mic, s) => mic.AddStandardOfTechnicsPath(s),
            (mic, s) => mic.AddStandardOfElementNative(s),
            (mic, s) => mic.AddStandardOfElementInner(s),
            (mic, s) => mic.AddStandardOfElementTarget(s),
            (mic, s) => mic.AddStandardOfElementMolIron(s)
        };

        /// <summary>
        /// Index 0 is null because the technics path list is not looked up this way.
        /// GetStandardOf_FindsByHicAndParamID therefore starts at kind 1.
        /// </summary>
        private static readonly Func<LgMicInfo, string, string, StandardSimplifyInfo>[] GetMethods =
        {
            null,
            (mic, hic, paramID) => mic.GetStandardOfElementNative(hic, paramID),
            (mic, hic, paramID) => mic.GetStandardOfElementInner(hic, paramID),
            (mic, hic, paramID) => mic.GetStandardOfElementTarget(hic, paramID),
            (mic, hic, paramID) => mic.GetStandardOfElementMolIron(hic, paramID)
        };

        /// <summary>
        /// Each row gives a craft type, a parameter ID and the one list expected to take the
        /// standard, or null where no list should. Craft 11 takes 002 and 004 but not 001. Craft 14
        /// takes 001 and 003 but not 004. Craft 99 takes 026 and 065 but not 066, and craft 05 is
        /// not filed at all.
        /// </summary>
        [Theory]
        [InlineData("02", "C", "StandardOfElementProcess")]
        [InlineData("07", "001", "StandardOfTemperatureProcess")]
        [InlineData("08", "001", "StandardOfRhythmProcess")]
        [InlineData("10", "001", "StandardOfMaterialProcess")]
        [InlineData("11", "002", "StandardOfO2DetectedProcess")]
        [InlineData("11", "004", "StandardOfO2DetectedProcess")]
        [InlineData("11", "001", null)]
        [InlineData("14", "001", "StandardOfWaterSetProcess")]
        [InlineData("14", "003", "StandardOfWaterSetProcess")]
        [InlineData("14", "004", null)]
        [InlineData("99", "026", "StandardOfWaterSetProcess")]
        [InlineData("99", "065", "StandardOfWaterSetProcess")]
        [InlineData("99", "066", null)]
        [InlineData("05", "001", null)]
        public void AddSimplifyStandardParam_FilesByCraftType(string craftType, string paramID, string listName)
        {
            LgMicInfo mic = new LgMicInfo();
            StandardSimplifyInfo standard = Standard("H1", craftType, paramID);

            // The second call adds an equal but separate standard and the third adds null. Both
            // must be skipped, so the target list ends with exactly one entry equal to the first
            // standard.
            mic.AddSimplifyStandardParam(standard);
            mic.AddSimplifyStandardParam(Standard("H1", craftType, paramID));
            mic.AddSimplifyStandardParam(null);

            foreach (string name in ListNames)
                Assert.Equal(name == listName ? new object[] { standard } : new object[0], List(mic, name).ToArray());
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void AddStandardOf_SkipsSameStandardAndNull(int kind)
        {
            LgMicInfo mic = new LgMicInfo();
            // Two standards that match in craft, type and parameter count as one, while a third
            // that differs only in section 3 is kept. The chosen list therefore ends with two
            // entries, and no other list gains any.
            AddMethods[kind](mic, Standard("H1", "02", "P"));
            AddMethods[kind](mic, Standard("H1", "02", "P"));
            AddMethods[kind](mic, Standard("H1", "02", "P", "3"));
            AddMethods[kind](mic, null);

            Assert.Equal(2, ListNames.Sum(name => List(mic, name).Count));
            Assert.Equal(2, List(mic, ListNames[kind]).Count);
        }

        [Fact]
        public void AddComplexStandardParam_SkipsSameStandardAndNull()
        {
            LgMicInfo mic = new LgMicInfo();
            // Repeating the first standard is dropped, while changing either the master range or
            // the slaver range makes a new entry, so the velocity list ends with three.
            mic.AddComplexStandardParam(Complex("1500~1550", "1~2"));
            mic.AddComplexStandardParam(Complex("1500~1550", "1~2"));
            mic.AddComplexStandardParam(Complex("1500~1550", "1~3"));
            mic.AddComplexStandardParam(Complex("1550~1600", "1~2"));
            mic.AddComplexStandardParam(null);

            Assert.Equal(3, mic.StandardOfVelocityProcess.Count);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void GetStandardOf_FindsByHicAndParamID(int kind)
        {
            // A standard with parameter S is stored first, so the lookup must pass over an entry
            // that does not match. The lookup must return the same instance for H1 and P, and null
            // for another craft or parameter.
            LgMicInfo mic = new LgMicInfo();
            StandardSimplifyInfo standard = Standard("H1", "02", "P");
            AddMethods[kind](mic, Standard("H1", "02", "S"));
            AddMethods[kind](mic, standard);

            Assert.Same(standard, GetMethods[kind](mic, "H1", "P"));
            Assert.Null(GetMethods[kind](mic, "H2", "P"));
            Assert.Null(GetMethods[kind](mic, "H1", "C"));
        }

        /// <summary>
        /// A standard with caster 0 matches cast number 5, and a standard with caster 2 matches
        /// cast 2 but not cast 5. A standard stored with cast type 2 is not found when the query
        /// asks for cast type 1.
        /// </summary>
        [Theory]
        [InlineData("1", 0, 5, true)]
        [InlineData("1", 2, 2, true)]
        [InlineData("1", 2, 5, false)]
        [InlineData("2", 0, 5, false)]
        public void GetParamOfProcess_FitsCastTypeAndCaster(string castType, short linkCcmNo, int castNo, bool found)
        {
            LgMicInfo mic = new LgMicInfo();
            mic.AddSimplifyStandardParam(Standard("G1", "02", "C", "3", castType, linkCcmNo));
            mic.AddSimplifyStandardParam(Standard("G1", "07", "001", "3", castType, linkCcmNo));
            mic.AddSimplifyStandardParam(Standard("G1", "08", "001", "3", castType, linkCcmNo));
            mic.AddSimplifyStandardParam(Standard("G1", "10", "M1", "3", castType, linkCcmNo));
            mic.AddSimplifyStandardParam(Standard("G1", "11", "002", "3", castType, linkCcmNo));

            // The element lookup takes parameter C and the material lookup takes M1. The
            // temperature, rhythm and O2 lookups take section 3, which matches what was stored.
            StandardSimplifyInfo[] results =
            {
                mic.GetParamOfElementProcess("G1", "C", "1", castNo),
                mic.GetParamOfTemperatureProcess("G1", "1", "3", castNo),
                mic.GetParamOfRhythmProcess("G1", "1", "3", castNo),
                mic.GetParamOfMaterialProcess("G1", "1", "M1", castNo),
                mic.GetParamOfO2DetectedProcess("G1", "1", "3", castNo)
            };

            Assert.All(results, result => Assert.Equal(found, result != null));
            // Changing only the parameter, the section or the craft must miss, even when the cast
            // type and caster fit.
            Assert.Null(mic.GetParamOfElementProcess("G1", "SI", "1", castNo));
            Assert.Null(mic.GetParamOfTemperatureProcess("G1", "1", "4", castNo));
            Assert.Null(mic.GetParamOfMaterialProcess("G2", "1", "M1", castNo));
        }

        /// <summary>
        /// A temperature of 1520 inside 1500~1550 finds the standard, but the lower end 1500 and
        /// the outside value 1560 do not, so this lookup excludes the lower bound. A range of
        /// &gt;1500 takes 1560 and rejects 1490.
        /// </summary>
        [Theory]
        [InlineData("1500~1550", 1520, true)]
        [InlineData("1500~1550", 1500, false)]
        [InlineData("1500~1550", 1560, false)]
        [InlineData(">1500", 1560, true)]
        [InlineData(">1500", 1490, false)]
        public void GetParamOfVelocityProcess_FitsTemperatureBand(string craftRange, double temperature, bool found)
        {
            LgMicInfo mic = new LgMicInfo();
            StandardComplexInfo complex = Complex(craftRange, "1~2");
            mic.AddComplexStandardParam(complex);

            // The stored master is in section 3, so querying section 4 on the next line must miss
            // even with a fitting temperature.
            Assert.Equal(found ? complex : null, mic.GetParamOfVelocityProcess("H1", "1", "3", 2, (float)temperature));
            Assert.Null(mic.GetParamOfVelocityProcess("H1", "1", "4", 2, 1520));
        }

        /// <summary>
        /// A standard stored in section 3 is found by a query for section 0 or 3 but not 4. A
        /// stored caster of 0 or 2 fits cast 2, and a stored caster of 5 does not.
        /// </summary>
        [Theory]
        [InlineData("0", 0, true)]
        [InlineData("3", 0, true)]
        [InlineData("3", 2, true)]
        [InlineData("3", 5, false)]
        [InlineData("4", 0, false)]
        public void GetParamOfWaterSet_FitsSectionAndCaster(string sectionID, short linkCcmNo, bool found)
        {
            LgMicInfo mic = new LgMicInfo();
            mic.AddSimplifyStandardParam(Standard("H1", "99", "030", "3", "0", linkCcmNo));

            Assert.Equal(found, mic.GetParamOfWaterSetProcess("H1", "99", sectionID, 2) != null);
            // GetParamOfVibStellPassSet also checks the parameter: 030 matches the stored ID and
            // 031 does not.
            Assert.Equal(found, mic.GetParamOfVibStellPassSet("H1", "99", sectionID, 2, "030") != null);
            Assert.Null(mic.GetParamOfVibStellPassSet("H1", "99", sectionID, 2, "031"));
            // Craft type 14 misses because this standard was stored under craft 99, even though
            // both craft types file into the water set list.
            Assert.Null(mic.GetParamOfWaterSetProcess("H1", "14", sectionID, 2));
        }

        /// <summary>
        /// The path R1 comes back when the mould type is 0, blank or equal to the cast type. Mould
        /// type 1 against cast type 2 gives an empty string, and so does the unknown material M2.
        /// </summary>
        [Theory]
        [InlineData("0", "2", "R1")]
        [InlineData("", "2", "R1")]
        [InlineData("2", "2", "R1")]
        [InlineData("1", "2", "")]
        public void GetTechnicsPath_FitsCastType(string mouldType, string castType, string path)
        {
            LgMicInfo mic = new LgMicInfo();
            mic.AddStandardOfTechnicsPath(Standard("M1", "01", "R1", "0", mouldType));

            Assert.Equal(path, mic.GetTechnicsPath("M1", castType));
            Assert.Equal("", mic.GetTechnicsPath("M2", castType));
        }

        [Fact]
        public void Dispose_ClearsEveryStandardList()
        {
            // Fills every list at least once: the five direct adds, one simplify standard per
            // craft type with parameter 002 (taken by crafts 11 and 14), and a complex standard
            // for the velocity list.
            LgMicInfo mic = new LgMicInfo();
            foreach (Action<LgMicInfo, StandardSimplifyInfo> add in AddMethods)
                add(mic, Standard("H1", "02", "P"));
            foreach (string craftType in new[] { "02", "07", "08", "10", "11", "14" })
                mic.AddSimplifyStandardParam(Standard("H1", craftType, "002"));
            mic.AddComplexStandardParam(Complex("1500~1550", "1~2"));
            Assert.All(ListNames, name => Assert.NotEmpty(List(mic, name)));
            Assert.NotNull(mic.GetStandardOfElementMolIron("H1", "P"));

            // Dispose must empty the lists in place rather than null them, because List and the
            // lookup below still run on the same object afterwards.
            mic.Dispose();

            Assert.All(ListNames, name => Assert.Empty(List(mic, name)));
            Assert.Null(mic.GetStandardOfElementMolIron("H1", "P"));
        }
    }
}
