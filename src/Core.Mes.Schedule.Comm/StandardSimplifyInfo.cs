/*
 * Holds one process-standard parameter as serializable data: its identifying text plus a range
 * written as text (_CraftRange) and the same range in parsed form (_RangeType, _RangeMin,
 * _RangeMax, _Digitalize). Analyze turns the text into the parsed form, and createRange turns the
 * parsed form back into text. A typical sequence is Reset, then SetStandardInfo, then Analyze,
 * because Analyze does nothing once _Digitalize is already true. The default constructor does not
 * call Reset, so the string fields stay null until they are set. Dispose and the finalizer are
 * empty, so no resources are held or released.
 */
using System;

namespace Core.Mes.Schedule.Comm 
{
    /// <summary>
    /// 工艺标准简化信息对象[可序列化]
    /// </summary>
    [Serializable]
    public class StandardSimplifyInfo : LgMesDataModel, IDisposable
    {
        #region "- 成员变量定义 - "

        /// <summary>
        /// These fields have no initializers, so they hold null, zero or false until Reset,
        /// SetStandardInfo, a property setter or the copy constructor assigns them.
        /// </summary>
        private String _CraftName;
        private String _CraftID;
        private String _CraftType;
        private String _ParamID;
        private String _ParamName;
        private String _CraftMemo;
        /// <summary>
        /// The range as text, in one of these forms: a letter grade, "min~max", "&gt;=x", "&lt;=x",
        /// "&gt;x", "&lt;x", or a bare number. Analyze trims it and writes the trimmed form back to
        /// this field.
        /// </summary>
        private String _CraftRange;
        private Single _RangeMax;
        private Single _RangeMin;
        /// <summary>
        /// The range-type codes assigned by Analyze are: 0 for "min~max", 1 for "&gt;=", 2 for
        /// "&lt;=", 3 for "&gt;", 4 for "&lt;", 5 for an exact value, and 6 for letter grades that
        /// carry no numeric bounds. Reset uses 7, which matches none of these codes.
        /// </summary>
        private Int32 _RangeType;
        private Int16 _AttentionNo;
        private String _SectionID;
        private String _MouldType;
        private Int16 _LinkCcmNo;
        private Int16 _LinkCvtNo;
        /// <summary>
        /// _Digitalize records whether _CraftRange has already been parsed, and Analyze skips its
        /// work while it is true. _SetValue and _HasRange are only stored, reset and copied within
        /// this class.
        /// </summary>
        private Boolean _SetValue;
        private Boolean _Digitalize;
        private Boolean _HasRange;

        #endregion "成员变量定义．．"
        #region "- 构造与析构函数 - "

        /// <summary>
        /// 功能：初始化
        /// </summary>
        public StandardSimplifyInfo()
        {
        }

        /// <summary>
        /// 功能：析构函数
        /// </summary>
        ~StandardSimplifyInfo()
        {
        }

        /// <summary>
        /// 功能：销毁对象，释放资源
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// 功能：恢复默认状态
        /// </summary>
        public void Reset()
        {
            // Clears the record to a known default state. Strings become empty rather than null,
            // which lets Analyze call Trim on _CraftRange without failing.
            _CraftName = "";
            _CraftID = "";
            _CraftType = "";
            _ParamID = "";
            _ParamName = "";
            _CraftMemo = "";
            _CraftRange = "";
            _RangeMax = 0;
            _RangeMin = 0;
            // 7 falls into createRange's default branch, so after Reset the text is left alone
            // until a real type is assigned.
            _RangeType = 7;
            _AttentionNo = 0;
            // SectionID and MouldType reset to the string "0" rather than to an empty string.
            _SectionID = "0";
            _MouldType = "0";
            _LinkCcmNo = 0;
            _LinkCvtNo = 0;
            _SetValue = false;
            _Digitalize = false;
            _HasRange = false;
        }

        /// <summary>
        /// 功能：分析_CraftRange
        /// </summary>
        public void Analyze()
        {
            try
            {
                // Parsing runs once. To reparse after changing CraftRange, _Digitalize must first
                // be set to false, for example through the Digitalize property or through Reset.
                if (_Digitalize)
                    return;
                // A null _CraftRange throws here. The catch block then sets _Digitalize to false,
                // and all the range fields are left as they were.
                _CraftRange = _CraftRange.Trim();
                // Empty or whitespace-only text returns with _Digitalize unchanged. Because of the
                // check above, it is false at this point.
                if (_CraftRange.Length < 1)
                    return;
                // Any of the letters A to D anywhere in the text marks it as a grade, so "A" or
                // "B>3" gives type 6 with both bounds at 0, and no number is parsed.
                if (_CraftRange.IndexOf("A") >= 0 || _CraftRange.IndexOf("B") >= 0 || _CraftRange.IndexOf("C") >= 0 || _CraftRange.IndexOf("D") >= 0)
                {
                    _RangeType = 6;
                    _Digitalize = true;
                    _RangeMax = 0;
                    _RangeMin = 0;
                }
                else
                {
                    String[] strArr;
                    // The branches are tested in this order, and the order matters: "~" first,
                    // then ">=" before ">" and "<=" before "<". If ">" were tested first, ">=3"
                    // would split into "=3", and that text would fail to convert.
                    if (_CraftRange.IndexOf('~') >= 0)
                    {
                        // For "5~10", strArr is ["5", "10"], which gives min 5 and max 10. Any
                        // parts after the second are ignored, and text with nothing after "~"
                        // throws inside the try block.
                        strArr = _CraftRange.Split('~');
                        _RangeType = 0;
                        _Digitalize = true;
                        _RangeMin = Convert.ToSingle(strArr[0].Trim());
                        _RangeMax = Convert.ToSingle(strArr[1].Trim());
                    }
                    else if (_CraftRange.IndexOf(">=") >= 0)
                    {
                        // Splitting ">=3" on both '>' and '=' gives ["", "", "3"], which is why
                        // the number is taken from index 2.
                        strArr = _CraftRange.Split('>', '=');
                        _RangeType = 1;
                        _Digitalize = true;
                        _RangeMax = 0;
                        _RangeMin = Convert.ToSingle(strArr[2].Trim());
                    }
                    else if (_CraftRange.IndexOf("<=") >= 0)
                    {
                        // For "<=8", the split gives ["", "", "8"], so index 2 becomes the upper
                        // bound.
                        strArr = _CraftRange.Split('<', '=');
                        _RangeType = 2;
                        _Digitalize = true;
                        _RangeMax = Convert.ToSingle(strArr[2].Trim());
                        _RangeMin = 0;
                    }
                    else if (_CraftRange.IndexOf(">") >= 0)
                    {
                        // Splitting ">3" gives ["", "3"], so the lower bound comes from index 1.
                        strArr = _CraftRange.Split('>');
                        _RangeType = 3;
                        _Digitalize = true;
                        _RangeMax = 0;
                        _RangeMin = Convert.ToSingle(strArr[1].Trim());
                    }
                    else if (_CraftRange.IndexOf("<") >= 0)
                    {
                        // Splitting "<8" gives ["", "8"], so the upper bound comes from index 1.
                        strArr = _CraftRange.Split('<');
                        _RangeType = 4;
                        _Digitalize = true;
                        _RangeMax = Convert.ToSingle(strArr[1].Trim());
                        _RangeMin = 0;
                    }
                    else
                    {
                        // A bare number, such as "7.2", is treated as an exact value, with min and
                        // max both set to 7.2. Any other text fails to convert and ends up in the
                        // catch block.
                        _RangeType = 5;
                        _Digitalize = true;
                        _RangeMax = Convert.ToSingle(_CraftRange.Trim());
                        _RangeMin = Convert.ToSingle(_CraftRange.Trim());
                    }
                }
            }
            catch
            {
                // Type and bounds are assigned before the conversions run, so a failure can leave
                // a partly updated state. For example, "5~x" leaves type 0 and min 5, with
                // _Digitalize set to false.
                _Digitalize = false;
            }
        }

        /// <summary>
        /// 功能：根据范围类型生成_CraftRange
        /// </summary>
        public void createRange()
        {
            try
            {
                // Rebuilds the text through the CraftRange property from the current type and
                // bounds. For example, type 0 with min 1.5 and max 3 gives "1.5~3". Numbers are
                // formatted in the current culture, and for ordinary values Analyze parses the
                // text from types 0 to 4 back to the same type.
                switch (_RangeType)
                {
                    case 0:
                        CraftRange = String.Format("{0}~{1}", _RangeMin, _RangeMax);
                        break;
                    case 1:
                        CraftRange = String.Format(">={0}", _RangeMin);
                        break;
                    case 2:
                        CraftRange = String.Format("<={0}", _RangeMax);
                        break;
                    case 3:
                        CraftRange = String.Format(">{0}", _RangeMin);
                        break;
                    case 4:
                        CraftRange = String.Format("<{0}", _RangeMax);
                        break;
                    case 5:
                        // Type 5 writes the minimum with a leading "=", so the result differs from
                        // the bare-number form that Analyze accepts for this type.
                        CraftRange = String.Format("={0}", _RangeMin);
                        break;
                    // Types 6 and 7, and any other value, leave CraftRange unchanged.
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 功能：复制一个指定对象
        /// </summary>
        /// <param name="oldStandardSimplifyInfo">原StandardSimplifyInfo对象</param>
        public StandardSimplifyInfo(StandardSimplifyInfo oldStandardSimplifyInfo)
        {
            // A null argument throws NullReferenceException here. The property assignments skip
            // MouldType.
            CraftName = oldStandardSimplifyInfo.CraftName;
            CraftID = oldStandardSimplifyInfo.CraftID;
            CraftType = oldStandardSimplifyInfo.CraftType;
            ParamID = oldStandardSimplifyInfo.ParamID;
            ParamName = oldStandardSimplifyInfo.ParamName;
            CraftMemo = oldStandardSimplifyInfo.CraftMemo;
            CraftRange = oldStandardSimplifyInfo.CraftRange;
            RangeMax = oldStandardSimplifyInfo.RangeMax;
            RangeMin = oldStandardSimplifyInfo.RangeMin;
            RangeType = oldStandardSimplifyInfo.RangeType;
            AttentionNo = oldStandardSimplifyInfo.AttentionNo;
            SectionID = oldStandardSimplifyInfo.SectionID;
            LinkCcmNo = oldStandardSimplifyInfo.LinkCcmNo;
            LinkCvtNo = oldStandardSimplifyInfo.LinkCvtNo;
            SetValue = oldStandardSimplifyInfo.SetValue;
            Digitalize = oldStandardSimplifyInfo.Digitalize;
            HasRange = oldStandardSimplifyInfo.HasRange;

            // The direct field copies repeat the property block above, and they are the ones that
            // copy _MouldType. All fields are value types or strings, so the copy does not share
            // mutable state with the original.
            _CraftName = oldStandardSimplifyInfo._CraftName;
            _CraftID = oldStandardSimplifyInfo._CraftID;
            _CraftType = oldStandardSimplifyInfo._CraftType;
            _ParamID = oldStandardSimplifyInfo._ParamID;
            _ParamName = oldStandardSimplifyInfo._ParamName;
            _CraftMemo = oldStandardSimplifyInfo._CraftMemo;
            _CraftRange = oldStandardSimplifyInfo._CraftRange;
            _RangeMax = oldStandardSimplifyInfo._RangeMax;   //上限
            _RangeMin = oldStandardSimplifyInfo._RangeMin;   //下限
            _RangeType = oldStandardSimplifyInfo._RangeType;
            _AttentionNo = oldStandardSimplifyInfo._AttentionNo;//关注等级
            _SectionID = oldStandardSimplifyInfo._SectionID;  //工序
            _MouldType = oldStandardSimplifyInfo._MouldType;
            _LinkCcmNo = oldStandardSimplifyInfo._LinkCcmNo;
            _LinkCvtNo = oldStandardSimplifyInfo._LinkCvtNo;
            _SetValue = oldStandardSimplifyInfo._SetValue;   //赋值
            _Digitalize = oldStandardSimplifyInfo._Digitalize;//分析
            _HasRange = oldStandardSimplifyInfo._HasRange;
        }

        /// <summary>
        /// 功能：设置工艺标准信息
        /// </summary>
        /// <param name="craftName">工艺参数名称</param>
        /// <param name="craftID">工艺参数ID</param>
        /// <param name="craftType">工艺参数类型</param>
        /// <param name="craftMemo">工艺参数说明</param>
        /// <param name="craftRange">工艺参数值</param>
        public void SetStandardInfo(String craftName, String craftID, String craftType, String craftMemo, String craftRange)
        {
            // Only the five text fields are replaced. The parsed type, bounds and _Digitalize are
            // left as they were, so Analyze applies the new range only if _Digitalize is already
            // false.
            _CraftName = craftName;
            _CraftID = craftID;
            _CraftType = craftType;
            _CraftMemo = craftMemo;
            _CraftRange = craftRange;
        }
        #endregion "构造与析构函数．．"
        #region "- 属性定义 - "

        /// <summary>
        /// 获取或设置工艺名称
        /// </summary>
        public String CraftName
        { set { if (_CraftName != value) _CraftName = value; } get { return _CraftName; } }
        /// <summary>
        /// 获取或设置工艺ID
        /// </summary>
        public String CraftID
        { set { if (_CraftID != value) _CraftID = value; } get { return _CraftID; } }
        /// <summary>
        /// 获取或设置工艺类型
        /// </summary>
        public String CraftType
        { set { if (_CraftType != value) _CraftType = value; } get { return _CraftType; } }
        /// <summary>
        /// 获取或设置参数ID
        /// </summary>
        public String ParamID
        { set { if (_ParamID != value) _ParamID = value; } get { return _ParamID; } }
        /// <summary>
        /// 获取或设置参数名称
        /// </summary>
        public String ParamName
        { set { if (_ParamName != value) _ParamName = value; } get { return _ParamName; } }
        /// <summary>
        /// 获取或设置工艺说明
        /// </summary>
        public String CraftMemo
        { set { if (_CraftMemo != value) _CraftMemo = value; } get { return _CraftMemo; } }
        /// <summary>
        /// 获取或设置标准值范围
        /// </summary>
        public String CraftRange
        { set { if (_CraftRange != value) _CraftRange = value; } get { return _CraftRange; } }
        /// <summary>
        /// 获取或设置标准值上限
        /// </summary>
        public Single RangeMax
        { set { if (_RangeMax != value) _RangeMax = value; } get { return _RangeMax; } }
        /// <summary>
        /// 获取或设置标准值下限
        /// </summary>
        public Single RangeMin
        { set { if (_RangeMin != value) _RangeMin = value; } get { return _RangeMin; } }
        /// <summary>
        /// 获取或设置标准值范围类型
        /// </summary>
        public Int32 RangeType
        { set { if (_RangeType != value) _RangeType = value; } get { return _RangeType; } }

        /// <summary>
        /// 获取或设置关注等级
        /// </summary>
        public Int16 AttentionNo
        { set { if (_AttentionNo != value) _AttentionNo = value; } get { return _AttentionNo; } }
        /// <summary>
        /// 获取或设置工艺工序
        /// </summary>
        public String SectionID
        { set { if (_SectionID != value) _SectionID = value; } get { return _SectionID; } }
        /// <summary>
        /// 获取或设置模具类型
        /// </summary>
        public String MouldType
        { set { if (_MouldType != value) _MouldType = value; } get { return _MouldType; } }
        /// <summary>
        /// 获取或设置链CCM
        /// </summary>
        public Int16 LinkCcmNo
        { set { if (_LinkCcmNo != value) _LinkCcmNo = value; } get { return _LinkCcmNo; } }
        /// <summary>
        /// 获取或设置链CVT
        /// </summary>
        public Int16 LinkCvtNo
        { set { if (_LinkCvtNo != value) _LinkCvtNo = value; } get { return _LinkCvtNo; } }
        /// <summary>
        /// 获取或设置是否赋值
        /// </summary>
        public Boolean SetValue
        { set { if (_SetValue != value) _SetValue = value; } get { return _SetValue; } }
        /// <summary>
        /// 获取或设置是否分析
        /// </summary>
        public Boolean Digitalize
        { set { if (_Digitalize != value) _Digitalize = value; } get { return _Digitalize; } }
        /// <summary>
        /// 获取或设置是否标准
        /// </summary>
        public Boolean HasRange
        { set { if (_HasRange != value) _HasRange = value; } get { return _HasRange; } }
        #endregion "属性定义．．"
    }
}
