/*
 * Holds one hot-metal intake record as a serializable model derived from LgMesDataModel. It
 * carries identifiers, weights, chemistry readings, a temperature and two timestamps. Every field
 * starts from a non-null default, so a new instance is usable before any value is assigned. The
 * properties read and write their backing fields directly, with no checks. Copy overwrites all 22
 * properties of this instance from another instance of the same type.
 */
using System;

namespace Core.Mes.Schedule.Comm
{
    [Serializable]
    public class RealDataMisIronIn : LgMesDataModel
    {
        #region 铁水入库特殊数据信息
        /// <summary>
        /// The string fields start as empty strings rather than null, so callers can trim or
        /// compare them on a fresh instance; a setter can still store null, because the properties
        /// do not check.
        /// </summary>
        private String _JOBNO = "";
        private String _SOURCEID = "";
        private String _BLASTSTOVENO = "";
        private String _MISNO = "";
        private String _IRONNO = "";
        private String _POTNO = "";
        /// <summary>
        /// The weight, pot-age, chemistry and temperature values are Single and default to zero, so
        /// a reading that was never supplied looks the same as a measured zero.
        /// </summary>
        private Single _CANWEIGHT = 0;
        private Single _GROSSWEIGHT = 0;
        private Single _NETWEIGHT = 0;
        private Single _POTAGE = 0;
        private Single _C = 0;
        private Single _SI = 0;
        private Single _MN = 0;
        private Single _P = 0;
        private Single _S = 0;
        private Single _ASN = 0;
        /// <summary>
        /// Both timestamps start at a fixed moment parsed from a literal instead of
        /// DateTime.MinValue, so an unset time reads as that fixed value. The parse runs each time
        /// an instance is constructed.
        /// </summary>
        private DateTime _IRONINTIME = DateTime.Parse("2000-01-01 12:00:00");
        private Single _TEMPERATURE = 0;
        private String _PERIOD = "";
        private String _DUTYNO = "";
        private DateTime _LASTFRESHTIME = DateTime.Parse("2000-01-01 12:00:00");
        private String _MEMO = "";

        /// <summary>
        /// The field initializers above already set every default, so the empty constructor does no
        /// work of its own.
        /// </summary>
        public RealDataMisIronIn()
        { }

        /// <summary>
        /// 获取或设置作业号
        /// </summary>
        public string JOBNO
        { set { _JOBNO = value; } get { return _JOBNO; } }
        /// <summary>
        /// 获取或设置货源ID
        /// </summary>
        public string SOURCEID
        { set { _SOURCEID = value; } get { return _SOURCEID; } }
        /// <summary>
        /// 获取或设置高炉号
        /// </summary>
        public string BLASTSTOVENO
        { set { _BLASTSTOVENO = value; } get { return _BLASTSTOVENO; } }
        /// <summary>
        /// 获取或设置混铁炉号
        /// </summary>
        public string MISNO
        { set { _MISNO = value; } get { return _MISNO; } }
        /// <summary>
        /// 获取或设置铁水号
        /// </summary>
        public string IRONNO
        { set { _IRONNO = value; } get { return _IRONNO; } }
        /// <summary>
        /// 获取或设置铁水罐号
        /// </summary>
        public string POTNO
        { set { _POTNO = value; } get { return _POTNO; } }
        /// <summary>
        /// 获取或设置铁水罐净重
        /// </summary>
        public Single CANWEIGHT
        { set { _CANWEIGHT = value; } get { return _CANWEIGHT; } }
        /// <summary>
        /// 获取或设置铁水装入量
        /// </summary>
        public Single GROSSWEIGHT
        { set { _GROSSWEIGHT = value; } get { return _GROSSWEIGHT; } }
        /// <summary>
        /// 获取或设置铁水净重
        /// </summary>
        public Single NETWEIGHT
        { set { _NETWEIGHT = value; } get { return _NETWEIGHT; } }
        /// <summary>
        /// 获取或设置C
        /// </summary>
        public Single C
        { set { _C = value; } get { return _C; } }
        /// <summary>
        /// 获取或设置SI
        /// </summary>
        public Single SI
        { set { _SI = value; } get { return _SI; } }
        /// <summary>
        /// 获取或设置MN
        /// </summary>
        public Single MN
        { set { _MN = value; } get { return _MN; } }
        /// <summary>
        /// 获取或设置P
        /// </summary>
        public Single P
        { set { _P = value; } get { return _P; } }
        /// <summary>
        /// 获取或设置s
        /// </summary>
        public Single S
        { set { _S = value; } get { return _S; } }
        /// <summary>
        /// 获取或设置ASN
        /// </summary>
        public Single ASN
        { set { _ASN = value; } get { return _ASN; } }
        /// <summary>
        /// 获取或设置IRONINTIME
        /// </summary>
        public DateTime IRONINTIME
        { set { _IRONINTIME = value; } get { return _IRONINTIME; } }
        /// <summary>
        /// 获取或设置TEMPERATURE
        /// </summary>
        public Single TEMPERATURE
        { set { _TEMPERATURE = value; } get { return _TEMPERATURE; } }
        /// <summary>
        /// 获取或设置DUTYNO
        /// </summary>
        public string DUTYNO
        { set { _DUTYNO = value; } get { return _DUTYNO; } }
        /// <summary>
        /// 获取或设置LASTFRESHTIME
        /// </summary>
        public DateTime LASTFRESHTIME
        { set { _LASTFRESHTIME = value; } get { return _LASTFRESHTIME; } }
        /// <summary>
        /// 获取或设置MEMO
        /// </summary>
        public string MEMO
        { set { _MEMO = value; } get { return _MEMO; } }
        /// <summary>
        /// 获取或设置铁水罐屡数
        /// </summary>
        public Single POTAGE
        { set { _POTAGE = value; } get { return _POTAGE; } }
        /// <summary>
        /// 获取或设置PERIOD
        /// </summary>
        public string PERIOD
        { set { _PERIOD = value; } get { return _PERIOD; } }

        /// <summary>
        /// 赋值函数
        /// </summary>
        /// <param name="param">RealDataMisIronIn</param>
        public void Copy(RealDataMisIronIn param)
        {
            // Every property declared in this class is assigned from param, including POTAGE and
            // PERIOD, which are declared out of order with the others. State inherited from
            // LgMesDataModel is not touched. A null param throws NullReferenceException on this
            // first read, before anything has been changed.
            JOBNO = param.JOBNO;
            SOURCEID = param.SOURCEID;
            BLASTSTOVENO = param.BLASTSTOVENO;
            MISNO = param.MISNO;
            IRONNO = param.IRONNO;
            POTNO = param.POTNO;
            CANWEIGHT = param.CANWEIGHT;
            GROSSWEIGHT = param.GROSSWEIGHT;
            NETWEIGHT = param.NETWEIGHT;
            POTAGE = param.POTAGE;
            C = param.C;
            SI = param.SI;
            MN = param.MN;
            P = param.P;
            S = param.S;
            ASN = param.ASN;
            IRONINTIME = param.IRONINTIME;
            TEMPERATURE = param.TEMPERATURE;
            PERIOD = param.PERIOD;
            DUTYNO = param.DUTYNO;
            LASTFRESHTIME = param.LASTFRESHTIME;
            MEMO = param.MEMO;
        }
        #endregion 铁水入库特殊数据信息
    }
}
