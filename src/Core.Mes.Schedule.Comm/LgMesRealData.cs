/*
 * Keeps continuous-casting standards in memory and carries tracking and chemistry records for the
 * scheduler. LgMicInfo holds twelve ArrayLists. Callers fill them through the Add methods, which
 * skip an entry when one with the same key fields is already stored. The Get methods later scan a
 * list in insertion order and return the first entry that matches, or null.
 * AddSimplifyStandardParam picks a list from the entry's CraftType code, so a standard is only
 * found through the Get method that reads that list. RealDataTrackObjectInfor and
 * LgElementBaseModel are serializable property holders with field-by-field copy methods, and
 * RealDataCvtElement reuses the element model unchanged.
 */
using System;

namespace Core.Mes.Schedule.Comm
{
    /// <summary>
    /// 连铸实绩写入规则标准数据步调，用于追挂规则执行
    /// </summary>
    [System.Serializable]
    public class LgMicInfo : LgMesDataModel, System.IDisposable
    {
        #region memeber variable
   
        /// <summary>
        /// Backing field for lgCraftInfo; the constructor fills it, so it is non-null after
        /// construction unless a caller later assigns null through the property.
        /// </summary>
        private LgCraftInfo _lgCraftInfo ;

        /// <summary>
        /// Every list is created with the object and is only emptied, never replaced, by Dispose.
        /// All lists except StandardOfVelocityProcess are read back with an unchecked cast to
        /// StandardSimplifyInfo, so anything else added directly through these public fields makes
        /// the next scan throw InvalidCastException. Because the class is Serializable, serializing
        /// an instance also serializes every object held in these lists.
        /// </summary>
        public System.Collections.ArrayList StandardOfTechnicsPath = new System.Collections.ArrayList();
        public System.Collections.ArrayList StandardOfElementNative = new System.Collections.ArrayList();
        public System.Collections.ArrayList StandardOfElementInner = new System.Collections.ArrayList();
        public System.Collections.ArrayList StandardOfElementTarget = new System.Collections.ArrayList();
        public System.Collections.ArrayList StandardOfElementMolIron = new System.Collections.ArrayList();
        public System.Collections.ArrayList StandardOfElementProcess = new System.Collections.ArrayList();
        public System.Collections.ArrayList StandardOfTemperatureProcess = new System.Collections.ArrayList();
        public System.Collections.ArrayList StandardOfRhythmProcess = new System.Collections.ArrayList();
        public System.Collections.ArrayList StandardOfMaterialProcess = new System.Collections.ArrayList();
        public System.Collections.ArrayList StandardOfO2DetectedProcess = new System.Collections.ArrayList();
        /// <summary>
        /// Holds StandardComplexInfo entries, each pairing a master and a slaver standard. It is
        /// filled by AddComplexStandardParam and read by IsSameComplexStandard and
        /// GetParamOfVelocityProcess.
        /// </summary>
        public System.Collections.ArrayList StandardOfVelocityProcess = new System.Collections.ArrayList();
        /// <summary>
        /// Shared by two routes in AddSimplifyStandardParam (CraftType "14" and CraftType "99"). It
        /// is read both by GetParamOfWaterSetProcess and by GetParamOfVibStellPassSet, which tell
        /// entries apart by CraftType and ParamID.
        /// </summary>
        public System.Collections.ArrayList StandardOfWaterSetProcess = new System.Collections.ArrayList();

        #endregion // memeber variable 
       
        #region  member functions
        
        public LgMicInfo()
        {
            // Assigned through the lgCraftInfo property rather than the field, so the property
            // setter's inequality check runs here too.
            lgCraftInfo = new LgCraftInfo();
        }

        /// <summary>
        /// 是否是相同的标准
        /// </summary>
        /// <param name="arrList"></param>
        /// <param name="standardInfo"></param>
        /// <returns></returns>
        public bool IsSameStandard(System.Collections.ArrayList arrList, StandardSimplifyInfo standardInfo)
        {
            // Linear scan. A null arrList throws NullReferenceException, and every Add call pays
            // one full pass over its target list. An empty list returns false, so the first entry
            // is always stored.
            for (int i = 0; i < arrList.Count; i++)
            {
                // Unchecked cast; a non-StandardSimplifyInfo element in arrList throws
                // InvalidCastException here.
                StandardSimplifyInfo tmpStandardInfo = (StandardSimplifyInfo)arrList[i];
                // Identity is these seven fields only. MouldType, LinkCcmNo, RangeMin and RangeMax
                // take no part, so a second entry that differs from a stored one only in those
                // fields counts as the same and is not added by the callers.
                if (tmpStandardInfo.CraftID == standardInfo.CraftID
                    && tmpStandardInfo.CraftName == standardInfo.CraftName
                    && tmpStandardInfo.CraftType == standardInfo.CraftType
                    && tmpStandardInfo.CraftRange == standardInfo.CraftRange
                    && tmpStandardInfo.ParamID == standardInfo.ParamID
                    && tmpStandardInfo.ParamName == standardInfo.ParamName
                    && tmpStandardInfo.SectionID == standardInfo.SectionID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 是否是相同的标准
        /// </summary>
        /// <param name="standardInfo"></param>
        /// <returns></returns>
        public bool IsSameComplexStandard(StandardComplexInfo standardInfo)
        {
            bool isSameMasterStandard=false;
            bool isSameSlaverStandard = false;
            // Only StandardOfVelocityProcess is searched, which is the one list
            // AddComplexStandardParam writes to.
            for (int i = 0; i < this.StandardOfVelocityProcess.Count; i++)
            {
                // Both flags are reset per entry. Without this, a master match on one entry and a
                // slaver match on a later entry would combine into a false duplicate.
                isSameMasterStandard = false;
                isSameSlaverStandard = false;
                StandardComplexInfo tmpStandardInfo = (StandardComplexInfo)StandardOfVelocityProcess[i];
                // MasterStandardInfo and SlaverStandardInfo are dereferenced without a null check.
                // A null part on either side throws NullReferenceException, which is not caught
                // here or in AddComplexStandardParam.
                if (tmpStandardInfo.MasterStandardInfo.CraftID == standardInfo.MasterStandardInfo.CraftID
                    && tmpStandardInfo.MasterStandardInfo.CraftName == standardInfo.MasterStandardInfo.CraftName
                    && tmpStandardInfo.MasterStandardInfo.CraftType == standardInfo.MasterStandardInfo.CraftType
                    && tmpStandardInfo.MasterStandardInfo.CraftRange == standardInfo.MasterStandardInfo.CraftRange
                    && tmpStandardInfo.MasterStandardInfo.ParamID == standardInfo.MasterStandardInfo.ParamID
                    && tmpStandardInfo.MasterStandardInfo.ParamName == standardInfo.MasterStandardInfo.ParamName
                    && tmpStandardInfo.MasterStandardInfo.SectionID == standardInfo.MasterStandardInfo.SectionID)
                {
                    isSameMasterStandard = true;
                }

                if (tmpStandardInfo.SlaverStandardInfo.CraftID == standardInfo.SlaverStandardInfo.CraftID
                    && tmpStandardInfo.SlaverStandardInfo.CraftName == standardInfo.SlaverStandardInfo.CraftName
                    && tmpStandardInfo.SlaverStandardInfo.CraftType == standardInfo.SlaverStandardInfo.CraftType
                    && tmpStandardInfo.SlaverStandardInfo.CraftRange == standardInfo.SlaverStandardInfo.CraftRange
                    && tmpStandardInfo.SlaverStandardInfo.ParamID == standardInfo.SlaverStandardInfo.ParamID
                    && tmpStandardInfo.SlaverStandardInfo.ParamName == standardInfo.SlaverStandardInfo.ParamName
                    && tmpStandardInfo.SlaverStandardInfo.SectionID == standardInfo.SlaverStandardInfo.SectionID)
                {
                    isSameSlaverStandard = true;
                }
                // An entry is a duplicate only when both halves match that same entry; a matching
                // master with a different slaver still lets the new entry be added.
                if (isSameMasterStandard && isSameSlaverStandard)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 存储工艺参数
        /// </summary>
        /// <param name="standardInfo">工艺参数标准</param>
        public void AddSimplifyStandardParam(StandardSimplifyInfo standardInfo)
        {
            // A null entry is ignored silently rather than raising an error.
            if (standardInfo == null)
                return;

            // CraftType decides the list. A code not tested in this chain ("02", "07", "08", "10",
            // "11", "14", "99") matches no branch, and the entry is discarded without error; for
            // example, CraftType "05" is never stored. Comparison is exact string equality, so "2"
            // does not match "02".
            if (standardInfo.CraftType == "02")
            {
                if (!IsSameStandard(this.StandardOfElementProcess, standardInfo))
                    this.StandardOfElementProcess.Add(standardInfo);
            }
            else if (standardInfo.CraftType == "07")
            {
                if (!IsSameStandard(this.StandardOfTemperatureProcess, standardInfo))
                    this.StandardOfTemperatureProcess.Add(standardInfo);
            }
            else if (standardInfo.CraftType == "08")
            {
                if (!IsSameStandard(this.StandardOfRhythmProcess, standardInfo))
                    this.StandardOfRhythmProcess.Add(standardInfo);
            }
            else if (standardInfo.CraftType == "10")
            {
                if (!IsSameStandard(this.StandardOfMaterialProcess, standardInfo))
                    this.StandardOfMaterialProcess.Add(standardInfo);
            }
            else if (standardInfo.CraftType == "11")
            {
                // Under CraftType "11", only these three ParamIDs are kept. An entry with
                // CraftType "11" and ParamID "001" passes the outer test but is dropped here.
                if (standardInfo.ParamID == "002" || standardInfo.ParamID == "003" || standardInfo.ParamID == "004")
                {
                    if (!IsSameStandard(this.StandardOfO2DetectedProcess, standardInfo))
                        this.StandardOfO2DetectedProcess.Add(standardInfo);
                }
            }
            else if (standardInfo.CraftType == "14")
            {
                // Under CraftType "14", only ParamIDs "001", "002" and "003" go into the water-set
                // list; any other ParamID under this type is dropped.
                if (standardInfo.ParamID == "001" || standardInfo.ParamID == "002" || standardInfo.ParamID == "003")
                {
                    if (!IsSameStandard(this.StandardOfWaterSetProcess, standardInfo))
                        this.StandardOfWaterSetProcess.Add(standardInfo);
                }
            }
            else if (standardInfo.CraftType == "99")
            {
                // Under CraftType "99", only the ParamIDs listed in the cases, "026" through
                // "065", are stored. Any other ParamID falls out of the switch without being
                // added.
                switch (standardInfo.ParamID)
                {
                    case "026"://CCM1#1铸机冷却水总流量
                    case "027"://CCM1#1铸机冷却水内弧进口温度
                    case "028"://CCM1#1铸机冷却水外弧进口温度
                    case "029"://CCM2#1铸机冷却水总流量
                    case "030"://CCM2#1铸机冷却水内弧进口温度
                    case "031"://CCM2#1铸机冷却水外弧进口温度
                    case "032"://CCM3#1铸机冷却水总流量
                    case "033"://CCM3#1铸机冷却水内弧进口温度
                    case "034"://CCM3#1铸机冷却水外弧进口温度
                    case "035"://CCM4#1铸机冷却水总流量
                    case "036"://CCM4#1铸机冷却水内弧进口温度
                    case "037"://CCM4#1铸机冷却水外弧进口温度
                    case "038"://CCM5#1铸机冷却水总流量
                    case "039"://CCM5#1铸机冷却水内弧进口温度
                    case "040"://CCM5#1铸机冷却水外弧进口温度
                    case "041"://CCM6#1铸机冷却水总流量
                    case "042"://CCM6#1铸机冷却水内弧进口温度
                    case "043"://CCM6#1铸机冷却水外弧进口温度
                    case "044"://CCM7#1铸机冷却水总流量
                    case "045"://CCM7#1铸机冷却水内弧进口温度
                    case "046"://CCM7#1铸机冷却水外弧进口温度
                    case "047"://CCM1#2铸机冷却水总流量
                    case "048"://CCM1#2铸机冷却水内弧进口温度
                    case "049"://CCM1#2铸机冷却水外弧进口温度
                    case "050"://CCM2#2铸机冷却水总流量
                    case "051"://CCM2#2铸机冷却水内弧进口温度
                    case "052"://CCM2#2铸机冷却水外弧进口温度
                    case "053"://CCM3#2铸机冷却水总流量
                    case "054"://CCM3#2铸机冷却水内弧进口温度
                    case "055"://CCM3#2铸机冷却水外弧进口温度
                    case "056"://CCM4#2铸机冷却水总流量
                    case "057"://CCM4#2铸机冷却水内弧进口温度
                    case "058"://CCM4#2铸机冷却水外弧进口温度
                    case "059"://CCM5#2铸机冷却水总流量
                    case "060"://CCM5#2铸机冷却水内弧进口温度
                    case "061"://CCM5#2铸机冷却水外弧进口温度
                    case "062"://CCM6#2铸机冷却水总流量
                    case "063"://CCM6#2铸机冷却水内弧进口温度
                    case "064"://CCM6#2铸机冷却水外弧进口温度
                    case "065"://CCM7#2铸机冷却水总流量
                        // The "99" entries land in the same list as the CraftType "14" entries.
                        // Lookups must pass the matching CraftType to tell them apart.
                        if (!IsSameStandard(this.StandardOfWaterSetProcess, standardInfo))
                            this.StandardOfWaterSetProcess.Add(standardInfo);
                        break;
                }
            }
        }

        /// <summary>
        /// 存储工艺参数
        /// </summary>
        /// <param name="standardInfo">工艺参数标准</param>
        public void AddComplexStandardParam(StandardComplexInfo standardInfo)
        {
            // Null is ignored; a non-null entry with a null master or slaver part still reaches
            // IsSameComplexStandard and throws there.
            if (null == standardInfo)
                return;
            // The duplicate test compares against StandardOfVelocityProcess only, and that is also
            // the list written here.
            if (!IsSameComplexStandard(standardInfo))
                this.StandardOfVelocityProcess.Add(standardInfo);
        }

        
        /// <summary>
        /// The element adders do not look at CraftType. The list is fixed by which method is
        /// called, and duplicates are judged by IsSameStandard on that list alone.
        /// </summary>
        public void AddStandardOfElementInner(StandardSimplifyInfo standardInfo)
        {
            if (null == standardInfo)
                return;
            if (!IsSameStandard(this.StandardOfElementInner, standardInfo))
                this.StandardOfElementInner.Add(standardInfo);
        }

        public void AddStandardOfElementNative(StandardSimplifyInfo standardInfo)
        {
            if (null == standardInfo)
                return;
           
            if (!IsSameStandard(this.StandardOfElementNative, standardInfo))
                this.StandardOfElementNative.Add(standardInfo);
        }

        public void AddStandardOfElementTarget(StandardSimplifyInfo standardInfo)
        {
            if (null == standardInfo)
                return;
           
            if (!IsSameStandard(this.StandardOfElementTarget, standardInfo))
                this.StandardOfElementTarget.Add(standardInfo);
        }

        public void AddStandardOfElementMolIron(StandardSimplifyInfo standardInfo)
        {
            if (null == standardInfo)
                return;
           
            if (!IsSameStandard(this.StandardOfElementMolIron, standardInfo))
                this.StandardOfElementMolIron.Add(standardInfo);
        }

        public void AddStandardOfTechnicsPath(StandardSimplifyInfo standardInfo)
        {
            if (null == standardInfo)
                return;
       
            if (!IsSameStandard(this.StandardOfTechnicsPath, standardInfo))
                this.StandardOfTechnicsPath.Add(standardInfo);
        }

        /// <summary>
        /// 清除内存区域规则信息
        /// </summary>
        public void Dispose()
        {
            // Only empties the twelve lists, in place. The object stays usable afterwards and can
            // be refilled through the Add methods, and lgCraftInfo is left as it was. Calling it
            // more than once is harmless, because clearing an empty ArrayList does nothing.
            this.StandardOfTechnicsPath.Clear();
            this.StandardOfElementNative.Clear();
            this.StandardOfElementInner.Clear();
            this.StandardOfElementProcess.Clear();
            this.StandardOfTemperatureProcess.Clear();
            this.StandardOfRhythmProcess.Clear();
            this.StandardOfMaterialProcess.Clear();
            this.StandardOfO2DetectedProcess.Clear();
            this.StandardOfVelocityProcess.Clear();
            this.StandardOfWaterSetProcess.Clear();
            this.StandardOfElementTarget.Clear();
            this.StandardOfElementMolIron.Clear();
        }

        /// <summary>
        /// 查找铁水化学成分注入标准
        /// </summary>
        /// <param name="HIC"></param>
        /// <param name="ParamID"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetStandardOfElementNative(string HIC, string ParamID)
        {
            // Matches on CraftID (passed as HIC) and ParamID only; MouldType and LinkCcmNo are not
            // consulted. Returns the first stored match, or null when none exists or the list is
            // empty.
            for (int i = 0; i < this.StandardOfElementNative.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)StandardOfElementNative[i];
                if (standardInfo.CraftID == HIC && standardInfo.ParamID == ParamID)
                    return standardInfo;
            }
            return null;
        }

        /// <summary>
        /// 查找中间包化学成分注入标准
        /// </summary>
        /// <param name="HIC"></param>
        /// <param name="ParamID"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetStandardOfElementInner(string HIC, string ParamID)
        {
            // Same lookup rule as GetStandardOfElementNative, applied to StandardOfElementInner.
            for (int i = 0; i < this.StandardOfElementInner.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)StandardOfElementInner[i];
                if (standardInfo.CraftID == HIC && standardInfo.ParamID == ParamID)
                    return standardInfo;
            }
            return null;
        }

        /// <summary>
        /// 查找铸机目标化学成分标准
        /// </summary>
        /// <param name="HIC"></param>
        /// <param name="ParamID"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetStandardOfElementTarget(string HIC, string ParamID)
        {
            // Same CraftID/ParamID first-match rule, applied to StandardOfElementTarget.
            for (int i = 0; i < this.StandardOfElementTarget.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)StandardOfElementTarget[i];
                if (standardInfo.CraftID == HIC && standardInfo.ParamID == ParamID)
                    return standardInfo;
            }
            return null;
        }

        /// <summary>
        /// 查找铁水化学成分标准
        /// </summary>
        /// <param name="HIC"></param>
        /// <param name="ParamID"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetStandardOfElementMolIron(string HIC, string ParamID)
        {
            // Same CraftID/ParamID first-match rule, applied to StandardOfElementMolIron.
            for (int i = 0; i < this.StandardOfElementMolIron.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)StandardOfElementMolIron[i];
                if (standardInfo.CraftID == HIC && standardInfo.ParamID == ParamID)
                    return standardInfo;
            }
            return null;
        }

        /// <summary>
        /// 查找化学成分标准
        /// </summary>
        /// <param name="CraftID"></param>
        /// <param name="ParamID"></param>
        /// <param name="CastType"></param>
        /// <param name="CastNo"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetParamOfElementProcess(string CraftID, string ParamID, string CastType, int CastNo)
        {
            // Key is CraftID, ParamID and MouldType equal to CastType. The caster number is then
            // checked by LinkCcmNo, and the first entry that passes both is returned.
            for (int i = 0; i < this.StandardOfElementProcess.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)this.StandardOfElementProcess[i];
                if (standardInfo.CraftID == CraftID && standardInfo.ParamID == ParamID && standardInfo.MouldType == CastType)
                {
                    // LinkCcmNo 0 acts as a wildcard for any caster. Because the scan returns the
                    // first hit, insertion order decides precedence. With entries [LinkCcmNo 0,
                    // LinkCcmNo 3] under the same key, CastNo 3 gets the wildcard entry. An entry
                    // with LinkCcmNo 2 is skipped for CastNo 3, and the scan continues.
                    if (standardInfo.LinkCcmNo == 0)
                        return standardInfo;
                    else if (standardInfo.LinkCcmNo == CastNo)
                        return standardInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 查找温度标准
        /// </summary>
        /// <param name="CraftID"></param>
        /// <param name="CastType"></param>
        /// <param name="SectionID"></param>
        /// <param name="CastNo"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetParamOfTemperatureProcess(string CraftID, string CastType, string SectionID, int CastNo)
        {
            // Keyed by SectionID instead of ParamID, plus CraftID and MouldType; the LinkCcmNo
            // rule is the same as in GetParamOfElementProcess.
            for (int i = 0; i < this.StandardOfTemperatureProcess.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)this.StandardOfTemperatureProcess[i];
                if (standardInfo.CraftID == CraftID && standardInfo.SectionID == SectionID && standardInfo.MouldType == CastType)
                {
                    if (standardInfo.LinkCcmNo == 0)
                        return standardInfo;
                    else if (standardInfo.LinkCcmNo == CastNo)
                        return standardInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 查找拉速节奏标准
        /// </summary>
        /// <param name="CraftID"></param>
        /// <param name="CastType"></param>
        /// <param name="SectionID"></param>
        /// <param name="CastNo"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetParamOfRhythmProcess(string CraftID, string CastType, string SectionID, int CastNo)
        {
            // Same SectionID-keyed match and LinkCcmNo wildcard rule, over
            // StandardOfRhythmProcess.
            for (int i = 0; i < this.StandardOfRhythmProcess.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)this.StandardOfRhythmProcess[i];
                if (standardInfo.CraftID == CraftID && standardInfo.SectionID == SectionID && standardInfo.MouldType == CastType)
                {
                    if (standardInfo.LinkCcmNo == 0)
                        return standardInfo;
                    else if (standardInfo.LinkCcmNo == CastNo)
                        return standardInfo;
                }
            }
            return null;
        }


        /// <summary>
        /// 查找特殊材料标准
        /// </summary>
        /// <param name="CraftID"></param>
        /// <param name="CastType"></param>
        /// <param name="ParamID"></param>
        /// <param name="CastNo"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetParamOfMaterialProcess(string CraftID, string CastType, string ParamID, int CastNo)
        {
            // Keyed by ParamID like the element lookup, not by SectionID; the LinkCcmNo rule is
            // unchanged.
            for (int i = 0; i < this.StandardOfMaterialProcess.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)this.StandardOfMaterialProcess[i];
                if (standardInfo.CraftID == CraftID && standardInfo.ParamID == ParamID && standardInfo.MouldType == CastType)
                {
                    if (standardInfo.LinkCcmNo == 0)
                        return standardInfo;
                    else if (standardInfo.LinkCcmNo == CastNo)
                        return standardInfo;
                }
                
            }
            return null;
        }

        /// <summary>
        /// 查找氧含量标准
        /// </summary>
        /// <param name="CraftID"></param>
        /// <param name="CastType"></param>
        /// <param name="SectionID"></param>
        /// <param name="CastNo"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetParamOfO2DetectedProcess(string CraftID, string CastType, string SectionID, int CastNo)
        {
            // SectionID-keyed match over StandardOfO2DetectedProcess. Only ParamIDs "002" to "004"
            // of CraftType "11" were ever stored here.
            for (int i = 0; i < this.StandardOfO2DetectedProcess.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)this.StandardOfO2DetectedProcess[i];
                if (standardInfo.CraftID == CraftID && standardInfo.SectionID == SectionID && standardInfo.MouldType == CastType)
                {
                    if (standardInfo.LinkCcmNo == 0)
                        return standardInfo;
                    else if (standardInfo.LinkCcmNo == CastNo)
                        return standardInfo;
                }
                
            }
            return null;
        }

        /// <summary>
        /// 查找拉速标准
        /// </summary>
        /// <param name="CraftID"></param>
        /// <param name="CastType"></param>
        /// <param name="SectionID"></param>
        /// <param name="CastNo"></param>
        /// <param name="temperature"></param>
        /// <returns></returns>
        public StandardComplexInfo GetParamOfVelocityProcess(string CraftID, string CastType, string SectionID, int CastNo, float temperature)
        {
            // The try wraps the whole scan. A bad item type or a null MasterStandardInfo ends the
            // search, prints the message and returns null, so callers cannot tell a failure from
            // "no matching standard".
            try
            {
                for (int i = 0; i < this.StandardOfVelocityProcess.Count; i++)
                {
                    StandardComplexInfo standardInfo = (StandardComplexInfo)this.StandardOfVelocityProcess[i];
                    // Only the master half selects the entry: its CraftID, its SectionID and,
                    // below, its LinkCcmNo and temperature range. The slaver half is returned with
                    // it unexamined.
                    if (standardInfo.MasterStandardInfo.CraftID == CraftID && standardInfo.MasterStandardInfo.SectionID == SectionID)
                    {
                        // LinkCcmNo 0 matches every caster; otherwise it must equal CastNo.
                        if (standardInfo.MasterStandardInfo.LinkCcmNo == 0 || standardInfo.MasterStandardInfo.LinkCcmNo == CastNo)
                        {
                            // RangeMax 0 with a non-zero RangeMin means no upper bound, so only
                            // temperature > RangeMin is required. Example: RangeMin 1520, RangeMax
                            // 0, temperature 1530 matches, while 1520 does not, because the test
                            // is strict.
                            if (standardInfo.MasterStandardInfo.RangeMax == 0 && standardInfo.MasterStandardInfo.RangeMin != 0)
                            {
                                if (standardInfo.MasterStandardInfo.RangeMin < temperature)
                                    return standardInfo;
                            }
                            else if (standardInfo.MasterStandardInfo.RangeMax > temperature 
                                && standardInfo.MasterStandardInfo.RangeMin < temperature)
                            {
                                // Reached when both bounds strictly enclose the temperature.
                                // Example: RangeMin 1500, RangeMax 1520 matches 1510 but not 1500
                                // or 1520. An entry with both bounds 0 can never match, since no
                                // value is both below 0 and above 0.
                                return standardInfo;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception goes only to the console, and execution falls through to return
                // null.
                Console.WriteLine(exc.Message);
            }
            return null;
        }

        /// <summary>
        /// 查找冷却水量标准
        /// </summary>
        /// <param name="CraftID"></param>
        /// <param name="CraftType"></param>
        /// <param name="SectionID"></param>
        /// <param name="CastNo"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetParamOfWaterSetProcess(string CraftID, string CraftType, string SectionID, int CastNo)
        {
            // Matches CraftID and CraftType, so "14" and "99" entries in the shared list stay
            // apart; ParamID is not checked here.
            for (int i = 0; i < this.StandardOfWaterSetProcess.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)this.StandardOfWaterSetProcess[i];
                if (standardInfo.CraftID == CraftID && standardInfo.CraftType == CraftType)
                {
                    // SectionID "0" from the caller means any section: the stored SectionID is
                    // ignored, and the first entry of that CraftID/CraftType passing the LinkCcmNo
                    // check wins. Any other value must equal the stored SectionID exactly.
                    if (SectionID == "0")
                    {
                        if (standardInfo.LinkCcmNo == 0)
                            return standardInfo;
                        else if (standardInfo.LinkCcmNo == CastNo)
                            return standardInfo;
                    }
                    else if (standardInfo.SectionID == SectionID)
                    {
                        if (standardInfo.LinkCcmNo == 0)
                            return standardInfo;
                        else if (standardInfo.LinkCcmNo == CastNo)
                            return standardInfo;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 振动棒距出坯标准
        /// </summary>
        /// <param name="CraftID"></param>
        /// <param name="CraftType"></param>
        /// <param name="SectionID"></param>
        /// <param name="CastNo"></param>
        /// <param name="paramID"></param>
        /// <returns></returns>
        public StandardSimplifyInfo GetParamOfVibStellPassSet(string CraftID, string CraftType, string SectionID, int CastNo,string paramID)
        {
            // Reads the same water-set list as GetParamOfWaterSetProcess but also requires ParamID
            // to match, which picks one parameter among entries sharing CraftID and CraftType.
            // Section "0" and the LinkCcmNo 0 wildcard work the same way.
            for (int i = 0; i < this.StandardOfWaterSetProcess.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)this.StandardOfWaterSetProcess[i];
                if (standardInfo.CraftID == CraftID && standardInfo.CraftType == CraftType && standardInfo.ParamID == paramID)
                {
                    if (SectionID == "0")
                    {
                        if (standardInfo.LinkCcmNo == 0)
                            return standardInfo;
                        else if (standardInfo.LinkCcmNo == CastNo)
                            return standardInfo;
                    }
                    else if (standardInfo.SectionID == SectionID)
                    {
                        if (standardInfo.LinkCcmNo == 0)
                            return standardInfo;
                        else if (standardInfo.LinkCcmNo == CastNo)
                            return standardInfo;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// 获取工艺路线标准
        /// </summary>
        /// <param name="MIC"></param>
        /// <param name="CastType"></param>
        /// <returns></returns>
        public string GetTechnicsPath(string MIC, string CastType)
        {
            // Returns the ParamID of the first entry for this CraftID (passed as MIC) whose
            // MouldType fits, rather than the entry itself.
            for (int i = 0; i < this.StandardOfTechnicsPath.Count; i++)
            {
                StandardSimplifyInfo standardInfo = (StandardSimplifyInfo)this.StandardOfTechnicsPath[i];
                if (standardInfo.CraftID == MIC)
                {
                    // A MouldType of "0" or "" matches any CastType. Since the first fitting entry
                    // wins, an earlier wildcard entry hides a later entry for a specific CastType.
                    if (standardInfo.MouldType == "0" || standardInfo.MouldType == "")
                        return standardInfo.ParamID;
                    else if (standardInfo.MouldType == CastType)
                        return standardInfo.ParamID;
                }
            }
            // No match gives an empty string, not null, so callers test for "" to detect a missing
            // route.
            return "";
        }

        /// <summary>
        /// Runs on the garbage collector's finalizer thread and only clears the lists. No finalizer
        /// runs on the objects inside them.
        /// </summary>
        ~LgMicInfo()
        {
            this.Dispose();
        }
        #endregion  // member functions

        #region public property

        /// <summary>
        /// craft id.
        /// </summary>
        public LgCraftInfo lgCraftInfo
        {
            get { return _lgCraftInfo; }
            // The field is only written when != reports a difference; assigning the current value
            // leaves it untouched.
            set { if (_lgCraftInfo != value) _lgCraftInfo = value; }
        }

        #endregion // public property

    }
    /// <summary>
    /// real data track object
    /// </summary>
    [System.Serializable]
    public class RealDataTrackObjectInfor : LgMesDataModel
    {
        #region Private member variable
        /// <summary>
        /// All seven fields start as empty strings, so the getters return "" rather than null until
        /// a caller assigns null.
        /// </summary>
        private string  _OBJECTPOS="" ;
        private string  _OBJECTTYPE="" ;
        private string  _OBJECTID="" ;
        private string  _POTNO="";
        private string  _DEVICESTATES="";
        private string _FRONTPOS = "";
        private string _FRONTID= "";

        #endregion // Private member variable
        #region Constructor & Destructor

        public RealDataTrackObjectInfor()
            : base()
        {

        }
        #endregion // Constructor & Destructor

        #region Public Properties
        /// <summary>
        /// 单元的前行单元
        /// </summary>
        public string FRONTPOS
        {
            get { return _FRONTPOS; }
            set { _FRONTPOS = value; }
        }
        public string FRONTID
        {
            get { return _FRONTID; }
            set { _FRONTID = value; }
        }
        /// <summary>
        ///  当前单元位置  
        /// </summary>
        public string OBJECTPOS
        {
            get { return _OBJECTPOS; }
            set { _OBJECTPOS = value; }
        }
        /// <summary>
        /// 当前单元类型
        /// </summary>
        public string OBJECTTYPE
        {
            set { _OBJECTTYPE = value; }
            get { return _OBJECTTYPE; }
        }
        /// <summary>
        /// 当前单元id
        /// </summary>
        public string OBJECTID
        {
            set { _OBJECTID = value; }
            get { return _OBJECTID; }
        }
        /// <summary>
        /// 炉次号 
        /// </summary>
        public string POTNO
        {
            set { _POTNO = value; }
            get { return _POTNO; }
        }
        /// <summary>
        /// 当前单元设备状态 
        /// </summary>
        public string  DEVICESTATES
        {
            set { _DEVICESTATES = value; }
            get { return _DEVICESTATES; }
        }
        #endregion End Of Public Properties
        /// <summary>
        /// 拷贝炉次信息
        /// 函数过程：SMS系统拷贝炉次信息函数
        /// </summary>
        /// <param name="param">炉次信息</param>
        public void Copy(RealDataTrackObjectInfor param)
        {
            // Assigns all seven properties from param; a null param throws NullReferenceException
            // on the first line, before anything changes.
            OBJECTPOS = param.OBJECTPOS;
            OBJECTTYPE = param.OBJECTTYPE;
            OBJECTID = param.OBJECTID;
            POTNO = param.POTNO;
            DEVICESTATES = param.DEVICESTATES;
            FRONTPOS = param.FRONTPOS;
            FRONTID = param.FRONTID;
        }

        /// <summary>
        /// 刷新炉次信息
        /// 函数过程：SMS系统刷新炉次信息函数
        /// </summary>
        /// <param name="param">炉次信息</param>
        public void FreshRealState(RealDataTrackObjectInfor param)
        {
            // Performs the same seven assignments as Copy, so after either call this object
            // reports the same values as param for every property of this class.
            OBJECTPOS = param.OBJECTPOS;
            OBJECTTYPE = param.OBJECTTYPE;
            OBJECTID = param.OBJECTID;
            POTNO = param.POTNO;
            DEVICESTATES = param.DEVICESTATES;
            FRONTPOS = param.FRONTPOS;
            FRONTID = param.FRONTID;
        }

    }
   
    /// <summary>
    /// 钢种信息
    /// </summary>
    [System.Serializable]
    public class LgElementBaseModel : LgMesDataModel
    {
        #region member variable
        /// <summary>
        /// The string fields start as empty strings, and the dates and floats have fixed defaults,
        /// so a fresh instance has no null members.
        /// </summary>
        private string _SMELTINGID="";
        private string _SAMPLINGID="";
        private string _VALUEFLAG="";
        /// <summary>
        /// Element values default to 0, so an element that was never filled in reads the same as a
        /// measured value of zero.
        /// </summary>
        private float  _C=0 ;
        private float  _SI=0 ;
        private float  _MN=0 ;
        private float  _P=0 ;
        private float  _S=0 ;
        private float  _NI=0 ;
        private float  _CR=0 ;
        private float  _CU=0 ;
        private float  _ASN=0 ;
        private float  _TI=0 ;
        private float  _V=0 ;
        private float  _MO=0 ;
        private float  _B=0 ;
        private float  _W=0 ;
        private float  _AL=0 ;
        private float  _ALT=0 ;
        private float  _ALS=0 ;
        private float  _ALINS=0 ;
        private float  _ZN=0 ;
        private float  _PB=0 ;
        private float  _SN=0 ;
        private float  _CA=0 ;
        private float  _LA=0 ;
        private float  _SB=0 ;
        private float  _CE=0 ;
        private float  _SE=0 ;
        private float  _MG=0 ;
        private float  _NB=0 ;
        private float  _CD=0 ;
        private float  _O=0 ;
        private float  _N=0 ;
        private float  _H=0 ;
        private float  _FE=0 ;
        private float  _BI=0 ;
        private float  _CSC=0 ;
        private float  _CEQ=0 ;
        private float  _ELE1=0 ;
        private float  _ELE2=0 ;
        private float  _ELE3=0 ;
        private float  _ELE4=0 ;
        private float  _ELE5=0 ;
        private float  _ELE6=0 ;
        private float  _ELE7=0 ;
        private float  _ELE8=0 ;
        private float  _ELE9=0 ;
        private float  _ELE10=0 ;
        private string _SAMPLINGPOS="";
        /// <summary>
        /// Both DateTime fields start at a fixed constructed value rather than DateTime.MinValue. A
        /// caller testing for "not yet set" must compare against that same value.
        /// </summary>
        private DateTime _SAMPLINGTIME=new DateTime(2000,1,1,0,0,0,0);
        private string _HIC="";
        private string _STEELNAME="";
        private DateTime _LASTFRESHTIME = new DateTime(2000,1,1,0,0,0,0);
        #endregion member variable

        #region constructor
        public LgElementBaseModel() : base()
        { 
        }
        #endregion constance

        #region public properto
        
        public string SMELTINGID
        {
            set { _SMELTINGID = value;}
            get { return _SMELTINGID;}
        }
        public string SAMPLINGID
        {
            set { _SAMPLINGID = value;}
            get { return _SAMPLINGID;}
        }
        public string VALUEFLAG
        {
            set { _VALUEFLAG = value;}
            get { return _VALUEFLAG;}
        }
        public float C
        {
            set { _C = value;}
            get { return _C;}
        }
        public float SI
        {
            set { _SI = value;}
            get { return _SI;}
        }
        public float MN
        {
            set { _MN = value;}
            get { return _MN;}
        }
        public float P
        {
            set { _P = value;}
            get { return _P;}
        }
        public float S
        {
            set { _S = value;}
            get { return _S;}
        }
        public float NI
        {
            set { _NI = value;}
            get { return _NI;}
        }
        public float CR
        {
            set { _CR = value;}
            get { return _CR;}
        }
        public float CU
        {
            set { _CU = value;}
            get { return _CU;}
        }
        public float ASN
        {
            set { _ASN = value;}
            get { return _ASN;}
        }
        public float TI
        {
            set { _TI = value;}
            get { return _TI;}
        }
        public float V
        {
            set { _V = value;}
            get { return _V;}
        }
        public float MO
        {
            set { _MO = value;}
            get { return _MO;}
        }
        public float B
        {
            set { _B = value;}
            get { return _B;}
        }
        public float W
        {
            set { _W = value;}
            get { return _W;}
        }
        public float AL
        {
            set { _AL = value;}
            get { return _AL;}
        }
        public float ALT
        {
            set { _ALT = value;}
            get { return _ALT;}
        }
        public float ALS
        {
            set { _ALS = value;}
            get { return _ALS;}
        }
        public float ALINS
        {
            set { _ALINS = value;}
            get { return _ALINS;}
        }
        public float ZN
        {
            set { _ZN = value;}
            get { return _ZN;}
        }
        public float PB
        {
            set { _PB = value;}
            get { return _PB;}
        }
        public float SN
        {
            set { _SN = value;}
            get { return _SN;}
        }
        public float CA
        {
            set { _CA = value;}
            get { return _CA;}
        }
        public float LA
        {
            set { _LA = value;}
            get { return _LA;}
        }
        public float SB
        {
            set { _SB = value;}
            get { return _SB;}
        }
        public float CE
        {
            set { _CE = value;}
            get { return _CE;}
        }
        public float SE
        {
            set { _SE = value;}
            get { return _SE;}
        }
        public float MG
        {
            set { _MG = value;}
            get { return _MG;}
        }
        public float NB
        {
            set { _NB = value;}
            get { return _NB;}
        }
        public float CD
        {
            set { _CD = value;}
            get { return _CD;}
        }
        public float O
        {
            set { _O = value;}
            get { return _O;}
        }
        public float N
        {
            set { _N = value;}
            get { return _N;}
        }
        public float H
        {
            set { _H = value;}
            get { return _H;}
        }
        public float FE
        {
            set { _FE = value;}
            get { return _FE;}
        }
        public float BI
        {
            set { _BI = value;}
            get { return _BI;}
        }
        public float CSC
        {
            set { _CSC = value;}
            get { return _CSC;}
        }
        public float CEQ
        {
            set { _CEQ = value;}
            get { return _CEQ;}
        }
        public float ELE1
        {
            set { _ELE1 = value;}
            get { return _ELE1;}
        }
        public float ELE2
        {
            set { _ELE2 = value;}
            get { return _ELE2;}
        }
        public float ELE3
        {
            set { _ELE3 = value;}
            get { return _ELE3;}
        }
        public float ELE4
        {
            set { _ELE4 = value;}
            get { return _ELE4;}
        }
        public float ELE5
        {
            set { _ELE5 = value;}
            get { return _ELE5;}
        }
        public float ELE6
        {
            set { _ELE6 = value;}
            get { return _ELE6;}
        }
        public float ELE7
        {
            set { _ELE7 = value;}
            get { return _ELE7;}
        }
        public float ELE8
        {
            set { _ELE8 = value;}
            get { return _ELE8;}
        }
        public float ELE9
        {
            set { _ELE9 = value;}
            get { return _ELE9;}
        }
        public float ELE10
        {
            set { _ELE10 = value;}
            get { return _ELE10;}
        }
        public string SAMPLINGPOS
        {
            set { _SAMPLINGPOS = value;}
            get { return _SAMPLINGPOS;}
        }
        public DateTime SAMPLINGTIME
        {
            set { _SAMPLINGTIME = value;}
            get { return _SAMPLINGTIME;}
        }
        public string HIC
        {
            set { _HIC = value;}
            get { return _HIC;}
        }
        public string STEELNAME
        {
            set { _STEELNAME = value;}
            get { return _STEELNAME;}
        }
        public DateTime LASTFRESHTIME
        {
            set { _LASTFRESHTIME = value;}
            get { return _LASTFRESHTIME;}
        }
        #endregion public properto

        #region public method
        /// <summary>
        /// Copies every property declared in this class from par, one by one. The floats and
        /// DateTimes are copied by value, and the strings share references, which is harmless
        /// because strings are immutable. A null par throws on the first assignment. A
        /// RealDataCvtElement can be passed or filled here, since it derives from this class.
        /// </summary>
        public void Copy(LgElementBaseModel par)
        {
            SMELTINGID=par.SMELTINGID;
            SAMPLINGID=par.SAMPLINGID;
            VALUEFLAG=par.VALUEFLAG;
            C=par.C;
            SI=par.SI;
            MN = par.MN;
            P = par.P;
            S = par.S;
            NI = par.NI;
            CR = par.CR;
            CU = par.CU;
            ASN = par.ASN;
            TI = par.TI;
            V = par.V;
            MO = par.MO;
            B = par.B;
            W = par.W;
            AL=par.AL;
            ALT = par.ALT;
            ALS = par.ALS;
            ALINS = par.ALINS;
            ZN = par.ZN;
            PB = par.PB;
            SN = par.SN;
            CA = par.CA;
            LA = par.LA;
            SB = par.SB;
            CE = par.CE;
            SE = par.SE;
            MG = par.MG;
            NB = par.NB;
            CD = par.CD;
            O = par.O;
            N = par.N;
            H = par.H;
            FE = par.FE;
            BI = par.BI;
            CSC = par.CSC;
            CEQ = par.CEQ;
            ELE1 = par.ELE1;
            ELE2 = par.ELE2;
            ELE3 = par.ELE3;
            ELE4 = par.ELE4;
            ELE5 = par.ELE5;
            ELE6 = par.ELE6;
            ELE7 = par.ELE7;
            ELE8 = par.ELE8;
            ELE9 = par.ELE9;
            ELE10 = par.ELE10;
            SAMPLINGPOS = par.SAMPLINGPOS;
            SAMPLINGTIME = par.SAMPLINGTIME;
            HIC = par.HIC;
            STEELNAME = par.STEELNAME;
            LASTFRESHTIME = par.LASTFRESHTIME;
        }

        #endregion public method
    }

    /// <summary>
    /// Adds no members or behaviour to LgElementBaseModel; it carries the same element values and
    /// copy method under its own serializable type.
    /// </summary>
    [System.Serializable]
    public class RealDataCvtElement : LgElementBaseModel
    {
        #region Constructor & Destructor
        public RealDataCvtElement()
            : base()
        {

        }
        #endregion // Constructor & Destructor
    }
}
