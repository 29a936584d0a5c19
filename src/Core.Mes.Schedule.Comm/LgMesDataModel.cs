/*
 * Holds serializable data records for a steelmaking schedule: craft identity, measured values,
 * iron state, command rows, and pairs of a standard with a measurement. Judging runs from
 * CraftParamComplexInfo, which owns a master and a slaver CraftParamSimplifyInfo, down to each
 * one's StandardSimplifyInfo range and RealValueInfo measurement. A measurement is only formatted
 * or judged while HasRealValue is true, and setting the float alone never sets that flag.
 * JudgeCraftValue stores its verdict in SeriousRank and Compared, so callers read results from
 * those members after judging. The Copy methods and copy constructors rebuild every field from a
 * source object.
 */
using System;

namespace Core.Mes.Schedule.Comm
{
    /// <summary>
    /// Empty serializable base shared by LgCraftInfo, RealValueInfo, RealDataMisIronState and
    /// StandardComplexInfo; it adds no members, so it serves only as a common type.
    /// </summary>
    [Serializable()]
    public class LgMesDataModel
    {

        public LgMesDataModel()
        {
        }

    }

    /// <summary>
    /// 煉鋼MIC相關
    /// </summary>
    [Serializable()]
    public class LgCraftInfo : LgMesDataModel
    {
        public LgCraftInfo()
        {
        }
        ~LgCraftInfo()
        {
        }

        /// <summary>
        /// Overwrites all ten properties with the source's values, so nothing from the previous
        /// state survives; a null source throws NullReferenceException on the first read.
        /// </summary>
        public void Copy(LgCraftInfo lgCraftInfo)
        {
            this.IdxMIC = lgCraftInfo.IdxMIC;
            this.IdxHIC = lgCraftInfo.IdxHIC;
            this.MIC = lgCraftInfo.MIC;
            this.HIC = lgCraftInfo.HIC;
            this.SteelGrade = lgCraftInfo.SteelGrade;
            this.CastType = lgCraftInfo.CastType;
            this.AttentionType = lgCraftInfo.AttentionType;
            this.SectiontType = lgCraftInfo.SectiontType;
            this.CvtNo = lgCraftInfo.CvtNo;
            this.CcmNo = lgCraftInfo.CcmNo;
        }

        private string _IdxMIC;
        private string _IdxHIC;
        private string _MIC;
        private string _HIC;
        private string _SteelGrade;
        /// <summary>
        /// Starts as an empty string while the other string fields start as null, so CastType reads
        /// "" on a new object until something is assigned.
        /// </summary>
        private string _CastType = "";
        private string _AttentionType;
        private string _SectiontType;
        private short _CvtNo;
        private short _CcmNo;

        public string IdxMIC
        {
            set { if (_IdxMIC != value) _IdxMIC = value; }
            get { return (_IdxMIC); }
        }

        public string IdxHIC
        {
            set { if (_IdxHIC != value) _IdxHIC = value; }
            get { return (_IdxHIC); }
        }

        public string MIC
        {
            set { if (_MIC != value) _MIC = value; }
            get { return (_MIC); }
        }

        public string HIC
        {
            set { if (_HIC != value) _HIC = value; }
            get { return (_HIC); }
        }

        public string SteelGrade
        {
            set { if (_SteelGrade != value) _SteelGrade = value; }
            get { return (_SteelGrade); }
        }

        public string CastType
        {
            set { if (_CastType != value) _CastType = value; }
            get { return (_CastType); }
        }

        public string AttentionType
        {
            set { if (_AttentionType != value) _AttentionType = value; }
            get { return (_AttentionType); }
        }
        public string SectiontType
        {
            set { if (_SectiontType != value) _SectiontType = value; }
            get { return (_SectiontType); }
        }


        public short CvtNo
        {
            set { if (_CvtNo != value) _CvtNo = value; }
            get { return (_CvtNo); }
        }
        public short CcmNo
        {
            set { if (_CcmNo != value) _CcmNo = value; }
            get { return (_CcmNo); }
        }
    }

    [Serializable()]
    public class RealValueInfo : LgMesDataModel
    {
        private string _CraftName;
        private string _CraftID;
        private string _CraftType;
        private string _ParamID;
        private string _ParamName;
        private string _CraftMemo;
        private float _fltRealValue;
        private string _strRealValue;
        /// <summary>
        /// True once _strRealValue has been formed by FormRealValueTxt or the flag was set
        /// directly; Reset and ResetValue clear it, and CraftParamSimplifyInfo skips formatting and
        /// judging while it is false.
        /// </summary>
        private bool _HasRealValue;
        public RealValueInfo()
        {
        }
        ~RealValueInfo()
        {
        }

        /// <summary>
        /// 複製建構式
        /// </summary>
        /// <param name="oldRealValueInfo"></param>
        public RealValueInfo(RealValueInfo oldRealValueInfo)
        {
            // Copies all nine values from the source; each is a string, float or bool, so the new
            // object shares no mutable state with the old one. A null source throws
            // NullReferenceException.
            CraftName = oldRealValueInfo.CraftName;
            CraftID = oldRealValueInfo.CraftID;
            CraftType = oldRealValueInfo.CraftType;
            ParamID = oldRealValueInfo.ParamID;
            ParamName = oldRealValueInfo.ParamName;
            CraftMemo = oldRealValueInfo.CraftMemo;
            fltRealValue = oldRealValueInfo.fltRealValue;
            strRealValue = oldRealValueInfo.strRealValue;
            HasRealValue = oldRealValueInfo.HasRealValue;

            this._CraftName = oldRealValueInfo._CraftName;
            this._CraftID = oldRealValueInfo._CraftID;
            this._CraftType = oldRealValueInfo._CraftType;
            this._ParamID = oldRealValueInfo._ParamID;
            this._ParamName = oldRealValueInfo._ParamName;
            this._CraftMemo = oldRealValueInfo._CraftMemo;
            this._fltRealValue = oldRealValueInfo._fltRealValue;
            this._strRealValue = oldRealValueInfo._strRealValue;
            this._HasRealValue = oldRealValueInfo._HasRealValue;


        }

        /// <summary>
        /// 設置類屬性
        /// </summary>
        /// <param name="craftName"></param>
        /// <param name="craftID"></param>
        /// <param name="craftType"></param>
        /// <param name="craftMemo"></param>
        /// <param name="fltRealValue"></param>
        public void SetRealValueInfo(string craftName, string craftID, string craftType, string craftMemo, float fltRealValue)
        {
            // Writes five identity and value fields straight into storage; ParamID, ParamName,
            // _strRealValue and _HasRealValue keep their old contents, so the new value is neither
            // reformatted nor marked present here.
            _CraftName = craftName;
            _CraftID = craftID;
            _CraftType = craftType;
            _CraftMemo = craftMemo;
            _fltRealValue = fltRealValue;
        }



        /// <summary>
        /// 資料重置
        /// </summary>
        public void Reset()
        {
            // Clears everything except _CraftName, so a record keeps its name while its codes and
            // measured value are emptied; afterward HasRealValue is false and judging returns ""
            // until a value is marked present again.
            _CraftID = "";
            _CraftType = "";
            _ParamID = "";
            _ParamName = "";
            _CraftMemo = "";

            _fltRealValue = 0;
            _strRealValue = "";
            _HasRealValue = false;
        }

        /// <summary>
        /// 只有靜態指標部分的资料重置
        /// </summary>
        public void ResetValue()
        {
            // Clears only the three measured-value fields and keeps CraftID, CraftType, ParamID,
            // ParamName and CraftMemo, so the same record can take a new reading.
            _fltRealValue = 0;
            _strRealValue = "";
            _HasRealValue = false;
        }



        /// <summary>
        /// 设置实测值
        /// </summary>
        /// <param name="fltRealValue">实测值</param>
        public void SetRealValueInfo(float fltRealValue)
        {
            // Only the float changes; _strRealValue still holds the previous text and
            // _HasRealValue is untouched until FormRealValueTxt runs again.
            _fltRealValue = fltRealValue;
        }

        /// <summary>
        /// 依小數點位數規則化數值並置入實際值字串中
        /// </summary>
        /// <param name="DecimalDigits">使用者指定讀到最小數位</param>
        public void FormRealValueTxt(ushort DecimalDigits)
        {
            // Values strictly between -0.00002 and 0.000001 count as zero and become "0"; for
            // example 0.0000005 and -0.00001 both give "0", while -0.5 is formatted normally.
            if (_fltRealValue >= 0.000001 || _fltRealValue <= -0.00002)
            {  //圖面規範，小數位數不足者顯示為0
                if (DecimalDigits > 0)
                {
                    // A fresh NumberFormatInfo carries culture-independent symbols ("." for
                    // decimals, "," grouping by three), and "N" without a precision takes
                    // NumberDecimalDigits; for example 1234.5678 with DecimalDigits 2 gives
                    // "1,234.57".
                    System.Globalization.NumberFormatInfo numberFormatInfoInt = new System.Globalization.NumberFormatInfo();
                    numberFormatInfoInt.NumberDecimalDigits = DecimalDigits;
                    _strRealValue = String.Format(numberFormatInfoInt, "{0:N}", _fltRealValue);
                }
                else
                {
                    // With zero digits the cast to int truncates toward zero instead of rounding:
                    // 12.9 gives "12" and -3.7 gives "-3".
                    _strRealValue = String.Format("{0:D}", (int)_fltRealValue);
                }
            }
            else
            {
                _strRealValue = "0";
            }

            // Set on every path, including the "0" case, so calling this marks the value present
            // for later judging.
            _HasRealValue = true;
        }



        /// <summary>
        /// 冶煉單元名稱屬性
        /// </summary>
        public string CraftName
        {
            set { if (_CraftName != value) _CraftName = value; }
            get { return _CraftName; }
        }


        /// <summary>
        /// 冶煉單元ID屬性
        /// </summary>
        public string CraftID
        {
            set { if (_CraftID != value) _CraftID = value; }
            get { return _CraftID; }
        }

        /// <summary>
        /// 作業類別
        /// </summary>
        public string CraftType
        {
            set { if (_CraftType != value) _CraftType = value; }
            get { return _CraftType; }
        }

        /// <summary>
        /// 參數ID
        /// </summary>
        private string ParamID
        {
            set { if (_ParamID != value) _ParamID = value; }
            get { return _ParamID; }
        }

        /// <summary>
        /// 参数中文屬性
        /// </summary>
        private string ParamName
        {
            set { if (_ParamName != value) _ParamName = value; }
            get { return _ParamName; }
        }


        /// <summary>
        /// 冶煉單元備註屬性
        /// </summary>
        public string CraftMemo
        {
            set { if (_CraftMemo != value) _CraftMemo = value; }
            get { return (_CraftMemo); }
        }


        /// <summary>
        /// 浮點實測值
        /// </summary>
        public float fltRealValue
        {
            set { if (_fltRealValue != value) _fltRealValue = value; }
            get { return (_fltRealValue); }
        }


        /// <summary>
        /// 規格化字串後的實測值
        /// </summary>
        public string strRealValue
        {
            set { if (_strRealValue != value) _strRealValue = value; }
            get { return (_strRealValue); }
        }

        /// <summary>
        /// 是否有實際值了
        /// </summary>
        public bool HasRealValue
        {
            set { if (_HasRealValue != value) _HasRealValue = value; }
            get { return (_HasRealValue); }
        }
    }

    /// <summary>
    /// 鐵水狀態數據
    /// </summary>
    [Serializable()]
    public class RealDataMisIronState : LgMesDataModel
    {
        /// <summary>
        /// Every field starts at a non-null default (empty strings, zero floats), so a new record
        /// can be read or copied without null checks on its own members.
        /// </summary>
        private string _MISNO = "";
        private float _C = 0.0f;
        private float _SI = 0.0f;
        private float _MN = 0.0f;
        private float _P = 0.0f;
        private float _S = 0.0f;
        private float _ASN = 0.0f;
        private float _WEIGHT = 0.0f;
        private float _TEMPERATURE = 0.0f;
        private float _GASPRESSURE = 0.0f;
        private float _GASFLUX = 0.0f;
        private float _GASWASTAGE = 0.0f;
        /// <summary>
        /// The last refresh time starts at a fixed timestamp parsed from text under the current
        /// culture, not at DateTime.MinValue.
        /// </summary>
        private DateTime _LASTFRESHTIME = DateTime.Parse("2000-01-01 12:00:00");
        private string _MEMO = "";

        public RealDataMisIronState()
        {


        }

        public string MISNO
        {
            get { return _MISNO; }
            set { _MISNO = value; }
        }
        public float C
        {
            get { return _C; }
            set { _C = value; }
        }
        public float SI
        {
            get { return _SI; }
            set { _SI = value; }
        }
        public float MN
        {
            get { return _MN; }
            set { _MN = value; }
        }
        public float P
        {
            get { return _P; }
            set { _P = value; }
        }
        public float S
        {
            get { return _S; }
            set { _S = value; }
        }
        public float ASN
        {
            get { return _ASN; }
            set { _ASN = value; }
        }
        public float WEIGHT
        {
            get { return _WEIGHT; }
            set { _WEIGHT = value; }
        }
        public float TEMPERATURE
        {
            get { return _TEMPERATURE; }
            set { _TEMPERATURE = value; }
        }
        public float GASPRESSURE
        {
            get { return _GASPRESSURE; }
            set { _GASPRESSURE = value; }
        }
        public float GASFLUX
        {
            get { return _GASFLUX; }
            set { _GASFLUX = value; }
        }
        public float GASWASTAGE
        {
            get { return _GASWASTAGE; }
            set { _GASWASTAGE = value; }
        }
        public DateTime LASTFRESHTIME
        {
            get { return _LASTFRESHTIME; }
            set { _LASTFRESHTIME = value; }
        }
        public string MEMO
        {
            get { return _MEMO; }
            set { _MEMO = value; }
        }
        public void Copy(RealDataMisIronState param)
        {
            // Copies all fourteen members; they are strings, floats and a DateTime, so the two
            // records share no mutable state afterward, and a null param throws
            // NullReferenceException.
            this.MISNO = param.MISNO;

            this.C = param.C;
            this.SI = param.SI;
            this.MN = param.MN;
            this.P = param.P;
            this.S = param.S;
            this.ASN = param.ASN;
            this.WEIGHT = param.WEIGHT;
            this.TEMPERATURE = param.TEMPERATURE;
            this.GASPRESSURE = param.GASPRESSURE;
            this.GASFLUX = param.GASFLUX;
            this.GASWASTAGE = param.GASWASTAGE;
            this.LASTFRESHTIME = param.LASTFRESHTIME;
            this.MEMO = param.MEMO;
        }
    }

    /// <summary>
    /// 冶煉指標簡單資訊
    /// </summary>
    [Serializable()]
    public class CraftParamSimplifyInfo : IDisposable
    {
        /// <summary>
        /// False until JudgeCraftValue reaches its switch; every branch of the switch sets it true,
        /// and only the Compared setter can turn it back.
        /// </summary>
        private bool _Compared;
        private string _SeriousRank = "";
        private StandardSimplifyInfo _standardInfo;
        private RealValueInfo _realValueInfo;

        public CraftParamSimplifyInfo()
        {
            // Both members are created here so the methods below can dereference them; replacing
            // either with null through the setters makes FormRealValueTxt and JudgeCraftValue
            // throw.
            _standardInfo = new StandardSimplifyInfo();
            _realValueInfo = new RealValueInfo();
        }
        ~CraftParamSimplifyInfo()
        {
        }

        public void Dispose()
        {
        }


        /// <summary>
        /// 依小數點位數規則化數值並置入實際值字串中
        /// </summary>
        /// <param name="DecimalDigits">使用者指定讀到最小數位</param>
        public void FormRealValueTxt(ushort DecimalDigits)
        {
            // Reformats only a value already marked present; a value set just through fltRealValue
            // or SetRealValueInfo stays unformatted until HasRealValue is set true some other way.
            if (_realValueInfo.HasRealValue)
            {
                _realValueInfo.FormRealValueTxt(DecimalDigits);
            }
        }

        /// <summary>
        /// 判斷指標規格判
        /// </summary>
        /// <returns></returns>
        public string JudgeCraftValue()
        {
            // With no measured value, returns "" at once and leaves SeriousRank and Compared as
            // they were after any earlier judgment.
            if (!_realValueInfo.HasRealValue) return ("");
            // Analyze runs whenever Digitalize is false, before RangeType, RangeMin and RangeMax
            // are read below.
            if (!standardInfo.Digitalize) standardInfo.Analyze();
            switch (_standardInfo.RangeType)
            {
                case 0: //上下限為開閉區間
                    // Both limits below 0.00001, for example both 0, count as no range, so any
                    // value passes; otherwise bounds are inclusive: with RangeMin 1.0 and RangeMax
                    // 2.0, a value of 2.0 gives Eligibility and 2.1 gives AlterRisk.
                    if (_standardInfo.RangeMax < 0.00001 && _standardInfo.RangeMin < 0.00001)
                    {
                        _SeriousRank = "Eligibility";
                        _Compared = true;
                    }
                    else if (_realValueInfo.fltRealValue >= _standardInfo.RangeMin && _realValueInfo.fltRealValue <= _standardInfo.RangeMax)
                    {
                        _SeriousRank = "Eligibility";
                        _Compared = true;
                    }
                    else
                    {
                        _SeriousRank = "AlterRisk";
                        _Compared = true;
                    }
                    break;
                case 1: //下限為閉
                    // Inclusive lower bound only: with RangeMin 5, the value 5 and above pass, and
                    // RangeMax is ignored.
                    if (_realValueInfo.fltRealValue >= _standardInfo.RangeMin)
                    {
                        _SeriousRank = "Eligibility";
                        _Compared = true;
                    }
                    else
                    {
                        _SeriousRank = "AlterRisk";
                        _Compared = true;
                    }
                    break;
                case 2: //上限為閉
                    // Inclusive upper bound only: with RangeMax 5, the value 5 and below pass, and
                    // RangeMin is ignored.
                    if (_realValueInfo.fltRealValue <= _standardInfo.RangeMax)
                    {
                        _SeriousRank = "Eligibility";
                        _Compared = true;
                    }
                    else
                    {
                        _SeriousRank = "AlterRisk";
                        _Compared = true;
                    }
                    break;
                case 3://下限為開
                    // Strict lower bound: with RangeMin 5 the value 5 itself gives AlterRisk.
                    if (_realValueInfo.fltRealValue > _standardInfo.RangeMin)
                    {
                        _SeriousRank = "Eligibility";
                        _Compared = true;
                    }
                    else
                    {
                        _SeriousRank = "AlterRisk";
                        _Compared = true;
                    }
                    break;
                case 4://上限為開
                    // Strict upper bound: with RangeMax 5 the value 5 itself gives AlterRisk.
                    if (_realValueInfo.fltRealValue < _standardInfo.RangeMax)
                    {
                        _SeriousRank = "Eligibility";
                        _Compared = true;
                    }
                    else
                    {
                        _SeriousRank = "AlterRisk";
                        _Compared = true;
                    }
                    break;
                // The value must equal RangeMax within 0.00001, so with RangeMax 3 a value of
                // 3.000005 passes and 3.1 gives AlterRisk; RangeMin is ignored.
                case 5:
                    if (Math.Abs(_realValueInfo.fltRealValue - _standardInfo.RangeMax) < 0.00001)
                    {
                        _SeriousRank = "Eligibility";
                        _Compared = true;
                    }
                    else
                    {
                        _SeriousRank = "AlterRisk";
                        _Compared = true;
                    }
                    break;
                // Any other RangeType is treated as having no constraint and passes every value.
                default:
                    _SeriousRank = "Eligibility";
                    _Compared = true;
                    break;
            }
            // Turns a null or empty SeriousRank into "" and otherwise returns the verdict just
            // stored, either "Eligibility" or "AlterRisk".
            if (SeriousRank != null)
            {
                if (SeriousRank.Length > 0) return (SeriousRank);
                else return ("");
            }
            else return ("");
        }

        /// <summary>
        /// 嚴重性等級
        /// </summary>
        public string SeriousRank
        {
            set { if (_SeriousRank != value) _SeriousRank = value; }
            get { return _SeriousRank; }
        }

        /// <summary>
        /// 是否為已比較
        /// </summary>
        public bool Compared
        {
            set { if (_Compared != value) _Compared = value; }
            get { return _Compared; }
        }

        /// <summary>
        /// 標準信息
        /// </summary>
        public StandardSimplifyInfo standardInfo
        {
            // Assigning a new standard does not reset SeriousRank or Compared, so the stored
            // verdict still describes the previous standard until JudgeCraftValue runs again.
            set { if (_standardInfo != value) _standardInfo = value; }
            get { return _standardInfo; }
        }

        /// <summary>
        /// 實際值信息
        /// </summary>
        public RealValueInfo realValueInfo
        {
            set { if (_realValueInfo != value) _realValueInfo = value; }
            get { return _realValueInfo; }
        }
    }

    /// <summary>
    /// 主副指標標準複雜資訊
    /// </summary>
    [Serializable()]
    public class StandardComplexInfo : LgMesDataModel, IDisposable
    {
        private string _IndexCode;
        private string _SectionID;
        /// <summary>
        /// Public fields that both constructors create non-null; Reset, Analyze and Dispose forward
        /// to each of them, master first and then slaver.
        /// </summary>
        public StandardSimplifyInfo MasterStandardInfo;
        public StandardSimplifyInfo SlaverStandardInfo;
        public StandardComplexInfo()
        {
            MasterStandardInfo = new StandardSimplifyInfo();
            SlaverStandardInfo = new StandardSimplifyInfo();
        }
        ~StandardComplexInfo()
        {
        }

        /// <summary>
        /// 重置詳細指標信息
        /// </summary>
        public void Reset()
        {
            MasterStandardInfo.Reset();
            SlaverStandardInfo.Reset();
        }

        /// <summary>
        /// 編碼化
        /// </summary>
        public void Analyze()
        {
            MasterStandardInfo.Analyze();
            SlaverStandardInfo.Analyze();
        }

        /// <summary>
        /// 釋放資源
        /// </summary>
        public void Dispose()
        {
            MasterStandardInfo.Dispose();
            SlaverStandardInfo.Dispose();
        }

        /// <summary>
        /// 複製建構式
        /// </summary>
        /// <param name="oldStandardComplexInfo"></param>
        public StandardComplexInfo(StandardComplexInfo oldStandardComplexInfo)
        {
            // Each side is rebuilt through StandardSimplifyInfo's own copy constructor instead of
            // sharing the source's objects, so later Reset or Analyze on this copy does not run on
            // the source's instances.
            MasterStandardInfo = new StandardSimplifyInfo(oldStandardComplexInfo.MasterStandardInfo);
            SlaverStandardInfo = new StandardSimplifyInfo(oldStandardComplexInfo.SlaverStandardInfo);
            IndexCode = oldStandardComplexInfo.IndexCode;
            SectionID = oldStandardComplexInfo.SectionID;
        }

        /// <summary>
        /// 指標代碼屬性
        /// </summary>
        public string IndexCode
        {
            set { if (_IndexCode != value) _IndexCode = value; }
            get { return _IndexCode; }
        }
        /// <summary>
        /// 段別ID屬性
        /// </summary>
        public string SectionID
        {
            set { if (_SectionID != value) _SectionID = value; }
            get { return _SectionID; }
        }


    }

    /// <summary>
    /// 指令的實時數據庫物件
    /// </summary>
    [Serializable()]
    public class RealDataCommand
    {
        /// <summary>
        /// Every string member defaults to "", so none is null on a new command.
        /// </summary>
        private string _COMMMANDID = "";
        private string _COMMANDTYPE = "";
        private string _OBJECTPOS = "";
        private string _OBJECTTYPE = "";
        private string _OBJECTID = "";

        private string _OBJECTNAME = "";
        private string _VALUETYPE = "";
		private string _OBJECTLINKTABLE = "";

        private string _OBJECTLINKKEY1 = "";
        private string _OBJECTLINKKEY2 = "";
        private string _STR_VALUE = "";
        /// <summary>
        /// Defaults to midnight of the local date at construction time, with the time of day
        /// dropped.
        /// </summary>
        private DateTime _DTT_VALUE = new DateTime(
            DateTime.Now.Year,
            DateTime.Now.Month,
            DateTime.Now.Day,
            0, 0, 0, 0);
        private string _BOL_VALUE = "";
        /// <summary>
        /// Stored as decimal, so copies and comparisons keep exact decimal digits.
        /// </summary>
        private decimal _FLT_VALUE = 0;
        private string _OBJECTIP = "";
        private string _SENDTYPE="";

        public RealDataCommand()
        {
        }

        public string COMMMANDID
        {
            get { return _COMMMANDID; }
            set { _COMMMANDID = value; }
        }

        public string COMMANDTYPE
        {
            get { return _COMMANDTYPE; }
            set { _COMMANDTYPE = value; }
        }

        public string OBJECTPOS
        {
            get { return _OBJECTPOS; }
            set { _OBJECTPOS = value; }
        }

        public string OBJECTTYPE
        {
            get { return _OBJECTTYPE; }
            set { _OBJECTTYPE = value; }
        }

        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { _OBJECTID = value; }
        }

        public string OBJECTNAME
        {
            get { return _OBJECTNAME; }
            set { _OBJECTNAME = value; }
        }

        public string VALUETYPE
        {
            get { return _VALUETYPE; }
            set { _VALUETYPE = value; }
        }

        public string OBJECTLINKTABLE
        {
            get { return _OBJECTLINKTABLE; }
            set { _OBJECTLINKTABLE = value; }
        }

        public string OBJECTLINKKEY1
        {
            get { return _OBJECTLINKKEY1; }
            set { _OBJECTLINKKEY1 = value; }
        }

        public string OBJECTLINKKEY2
        {
            get { return _OBJECTLINKKEY2; }
            set { _OBJECTLINKKEY2 = value; }
        }

        public string STR_VALUE
        {
            get { return _STR_VALUE; }
            set { _STR_VALUE = value; }
        }

        public DateTime DTT_VALUE
        {
            get { return _DTT_VALUE; }
            set { _DTT_VALUE = value; }
        }

        public string BOL_VALUE
        {
            get { return _BOL_VALUE; }
            set { _BOL_VALUE = value; }
        }

        public decimal FLT_VALUE
        {
            get { return _FLT_VALUE; }
            set { _FLT_VALUE = value; }
        }

        public string OBJECTIP
        {
            get { return _OBJECTIP; }
            set { _OBJECTIP = value; }
        }

        public string SENDTYPE
        {
            get { return _SENDTYPE; }
            set { _SENDTYPE = value; }
        }

        /// <summary>
        /// par is only read, so passing it by ref leaves the caller's variable untouched; all
        /// sixteen members are overwritten, including DTT_VALUE, which replaces this object's
        /// construction-time date.
        /// </summary>
        public void Copy(ref RealDataCommand par)
        {
            this.COMMMANDID = par.COMMMANDID;
            this.COMMANDTYPE = par.COMMANDTYPE;
            this.OBJECTPOS = par.OBJECTPOS;
            this.OBJECTTYPE = par.OBJECTTYPE;
            this.OBJECTID = par.OBJECTID;
            this.OBJECTNAME = par.OBJECTNAME;
            this.VALUETYPE = par.VALUETYPE;
            this.OBJECTLINKTABLE = par.OBJECTLINKTABLE;
            this.OBJECTLINKKEY1 = par.OBJECTLINKKEY1;
            this.OBJECTLINKKEY2 = par.OBJECTLINKKEY2;
            this.STR_VALUE = par.STR_VALUE;

            this.DTT_VALUE = par.DTT_VALUE;
            this.BOL_VALUE = par.BOL_VALUE;
            this.FLT_VALUE = par.FLT_VALUE;
            this.OBJECTIP = par.OBJECTIP;
            this.SENDTYPE = par.SENDTYPE;
            
        }
    }

    /// <summary>
    /// 冶煉指標複雜資訊
    /// </summary>
    [Serializable()]
    public class CraftParamComplexInfo
    {
        /// <summary>
        /// Plain public fields that default to null and 0 and are not used by the methods here.
        /// </summary>
        public string SectionType;
        public int IndexParam;
        /// <summary>
        /// Public, and also exposed through MasterParam and SlaverParam; the constructor creates
        /// both non-null.
        /// </summary>
        public CraftParamSimplifyInfo _masterParam;
        public CraftParamSimplifyInfo _slaverParam;
        public CraftParamComplexInfo()
        {
            _masterParam = new CraftParamSimplifyInfo();
            _slaverParam = new CraftParamSimplifyInfo();
        }
        ~CraftParamComplexInfo()
        {
        }

        /// <summary>
        /// 依小數點位數規則化數值並置入實際值字串中
        /// </summary>
        /// <param name="DecimalDigits">使用者指定讀到最小數位</param>
        public void FormRealValueTxt(ushort DecimalDigits)
        {
            // Each side formats only if its own HasRealValue is already true, so one side can be
            // formatted while the other is skipped.
            _masterParam.FormRealValueTxt(DecimalDigits);
            _slaverParam.FormRealValueTxt(DecimalDigits);
        }


        /// <summary>
        /// 對主副指標值進行嚴重性判斷
        /// </summary>
        /// <returns></returns>
        public string JudgeCraftValue()
        {
            // Both verdicts are discarded here and "" is always returned; callers read the outcome
            // from MasterParam.SeriousRank and SlaverParam.SeriousRank afterward.
            _masterParam.JudgeCraftValue();
            _slaverParam.JudgeCraftValue();
            return ("");
        }

        /// <summary>
        /// 目標值是否脫離主要指標標準
        /// </summary>
        /// <param name="fltRealValue"></param>
        /// <returns></returns>
        public bool IsInMasterStandardRange(float fltRealValue)
        {
            // Saves the stored measurement, judges the trial value in its place, then restores it,
            // so fltRealValue is unchanged on return; SeriousRank and Compared keep the trial's
            // verdict. If HasRealValue is false the judge returns "" and the result is false;
            // otherwise true means AlterRisk, so with inclusive limits 1.0 to 2.0 a trial of 2.5
            // gives true.
            float fltTmpValue = _masterParam.realValueInfo.fltRealValue;
            bool bAlarm = false;
            _masterParam.realValueInfo.fltRealValue = fltRealValue;
            if (_masterParam.JudgeCraftValue() == "AlterRisk")
            {
                bAlarm = true;
            }
            else
            {
                bAlarm = false;
            }
            _masterParam.realValueInfo.fltRealValue = fltTmpValue;

            return bAlarm;
        }

        /// <summary>
        /// 目標值是否脫離副要指標標準
        /// </summary>
        /// <param name="fltRealValue"></param>
        /// <returns></returns>
        public bool IsInSlaverStandardRange(float fltRealValue)
        {
            // Same save, judge and restore sequence as the master check, applied to the slaver
            // side; the slaver's SeriousRank keeps the trial's verdict.
            float fltTmpValue = _slaverParam.realValueInfo.fltRealValue;
            bool bAlarm = false;

            _slaverParam.realValueInfo.fltRealValue = fltRealValue;
            if (_slaverParam.JudgeCraftValue() == "AlterRisk")
            {
                bAlarm = true;
            }
            else
            {
                bAlarm = false;
            }
            _slaverParam.realValueInfo.fltRealValue = fltTmpValue;

            return bAlarm;
        }

        /// <summary>
        /// 主標準參數屬性
        /// </summary>
        public CraftParamSimplifyInfo MasterParam
        {
            set { if (_masterParam != value) _masterParam = value; }
            get { return _masterParam; }
        }

        /// <summary>
        /// 副參數
        /// </summary>
        public CraftParamSimplifyInfo SlaverParam
        {
            set { if (_slaverParam != value) _slaverParam = value; }
            get { return _slaverParam; }
        }
    }
}
