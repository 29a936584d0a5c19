/*
 * Checks that the record types' Copy methods and copying constructors carry every public property
 * over to a separate instance. Filled gives each public property of a new instance a value by
 * reflection. AssertCopied first confirms the two objects are different and then compares them
 * property by property. The complex standard is filled by hand, and the test also checks that
 * resetting the copy leaves the source's master and slaver ranges as they were.
 */
using System;
using System.Reflection;
using Core.Mes.Schedule.Comm;
using Xunit;

namespace Core.Mes.Schedule.Comm.Tests
{
    /// <summary>
    /// 复制记录
    /// </summary>
    public class CopyTests
    {
        /// <summary>
        /// Each value is built from the property's position i, so a value copied into the wrong
        /// property usually fails the comparison. Every bool gets true, so a swap between two bool
        /// properties would not be caught.
        /// </summary>
        private static T Filled<T>() where T : new()
        {
            T source = new T();
            int i = 1;
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                Type type = property.PropertyType;
                // Strings get the property name plus i, bools get true, dates get a fixed start
                // date plus i days, and any other type converts i. Only float and decimal get i
                // plus 0.5, so at i = 4 a float gets 4.5 while an int or a double gets 4.
                object value = type == typeof(string) ? property.Name + i
                    : type == typeof(bool) ? true
                    : type == typeof(DateTime) ? new DateTime(2024, 1, 1).AddDays(i)
                    : Convert.ChangeType(i + (type == typeof(float) || type == typeof(decimal) ? 0.5 : 0), type);
                property.SetValue(source, value);
                i++;
            }
            return source;
        }

        /// <summary>
        /// Assert.Equal uses the value's own equality. For a property holding a class without its
        /// own Equals, the check passes only when both objects share the same instance, so it does
        /// not show that the copy is deep.
        /// </summary>
        private static void AssertCopied<T>(T source, T copy) where T : class
        {
            Assert.NotSame(source, copy);
            foreach (PropertyInfo property in typeof(T).GetProperties())
                Assert.Equal(property.GetValue(source), property.GetValue(copy));
        }

        [Fact]
        public void CopyAndCopyingConstructors_CopyEveryPublicProperty()
        {
            LgCraftInfo craft = Filled<LgCraftInfo>(), craftCopy = new LgCraftInfo();
            craftCopy.Copy(craft);
            AssertCopied(craft, craftCopy);

            RealDataMisIronState state = Filled<RealDataMisIronState>(), stateCopy = new RealDataMisIronState();
            stateCopy.Copy(state);
            AssertCopied(state, stateCopy);

            RealDataMisIronIn ironIn = Filled<RealDataMisIronIn>(), ironInCopy = new RealDataMisIronIn();
            ironInCopy.Copy(ironIn);
            AssertCopied(ironIn, ironInCopy);

            RealDataCommand command = Filled<RealDataCommand>(), commandCopy = new RealDataCommand();
            // This Copy overload takes its source by ref, so a local variable is passed.
            commandCopy.Copy(ref command);
            AssertCopied(command, commandCopy);

            RealDataTrackObjectInfor track = Filled<RealDataTrackObjectInfor>();
            RealDataTrackObjectInfor trackCopy = new RealDataTrackObjectInfor(), trackFresh = new RealDataTrackObjectInfor();
            trackCopy.Copy(track);
            // FreshRealState is expected to bring over the same full set of properties as Copy.
            trackFresh.FreshRealState(track);
            AssertCopied(track, trackCopy);
            AssertCopied(track, trackFresh);

            RealDataCvtElement element = Filled<RealDataCvtElement>(), elementCopy = new RealDataCvtElement();
            elementCopy.Copy(element);
            AssertCopied(element, elementCopy);

            StandardSimplifyInfo standard = Filled<StandardSimplifyInfo>();
            AssertCopied(standard, new StandardSimplifyInfo(standard));

            RealValueInfo realValue = Filled<RealValueInfo>();
            AssertCopied(realValue, new RealValueInfo(realValue));

            // Set by hand, including values inside the nested master and slaver standards, which
            // Filled does not reach.
            StandardComplexInfo complex = new StandardComplexInfo();
            complex.IndexCode = "V1";
            complex.SectionID = "3";
            complex.MasterStandardInfo.CraftRange = "1~2";
            complex.SlaverStandardInfo.CraftRange = ">=3";
            StandardComplexInfo complexCopy = new StandardComplexInfo(complex);
            Assert.Equal("V1", complexCopy.IndexCode);
            Assert.Equal("3", complexCopy.SectionID);
            Assert.Equal("1~2", complexCopy.MasterStandardInfo.CraftRange);
            Assert.Equal(">=3", complexCopy.SlaverStandardInfo.CraftRange);
            // The test expects that resetting the copy leaves the source's master and slaver
            // ranges unchanged.
            complexCopy.Reset();
            Assert.Equal("1~2", complex.MasterStandardInfo.CraftRange);
            Assert.Equal(">=3", complex.SlaverStandardInfo.CraftRange);
        }
    }
}
