/*
 * Registers one temperature standard for grade Q235B, with range 1530~1550 and section "3", in an
 * LgMicInfo. It then fetches a standard through GetParamOfTemperatureProcess, pairs it with a
 * measured value of 1556.37 and formats that value. Finally it prints the standard, the measured
 * text and the judgement.
 */
using System;
using Core.Mes.Schedule.Comm;

namespace Core.Mes.Schedule.Comm.Example
{
    /// <summary>
    /// 示例：存入钢种标准，查找中包温度标准，记录实测值，格式化并判定
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            LgMicInfo micInfo = new LgMicInfo();
            StandardSimplifyInfo temperature = new StandardSimplifyInfo();
            temperature.Reset();
            temperature.SetStandardInfo("中包温度", "Q235B", "07", "连铸中包", "1530~1550");
            temperature.SectionID = "3";
            micInfo.AddSimplifyStandardParam(temperature);

            CraftParamSimplifyInfo param = new CraftParamSimplifyInfo();
            // The third argument "3" is the same value given to the stored standard's SectionID,
            // and the result replaces param's standardInfo before it is printed.
            param.standardInfo = micInfo.GetParamOfTemperatureProcess("Q235B", "0", "3", 2);
            param.realValueInfo.SetRealValueInfo("中包温度", "Q235B", "07", "连铸中包", 1556.37f);
            param.realValueInfo.FormRealValueTxt(1);

            Console.WriteLine("standard: " + param.standardInfo.CraftName + " " + param.standardInfo.CraftRange);
            Console.WriteLine("measured: " + param.realValueInfo.strRealValue);
            Console.WriteLine("judgement: " + param.JudgeCraftValue());
        }
    }
}
