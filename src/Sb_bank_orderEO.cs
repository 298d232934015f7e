/*
 * Represents one bank-card deposit or withdrawal order row and converts database reader rows into
 * it. The constructor seeds defaults, each property holds one column, and the DataMember orders
 * fix the serialized field sequence. MapDataReader builds a fresh object, copies every column by
 * name, and then records the loaded OrderID as the original key, which sets HasOriginal.
 * GetPrimaryKeys and GetPrimaryKeysJson report the current OrderID, while OriginalOrderID keeps
 * the value the row was read with. MapRow is the instance entry point for IRowMapper and only
 * forwards to the static mapper.
 */
using SqlSugar;
using System;
using System.Runtime.Serialization;
using TinyFx;
using TinyFx.Data;
using TinyFx.Reflection;
using TinyFx.Text;

namespace Jalvonia.Banks.DAL
{
    /// <summary>
    /// 资金系统：银行卡出入款订单(EO)
    /// </summary>
    [System.Obsolete]
    [System.Runtime.Serialization.DataContract]
    public class Sb_bank_orderEO : IRowMapper<Sb_bank_orderEO>
    {
        /// <summary>
        /// Numeric codes start at 0, the two timestamps take the local clock, and IsAddBalance
        /// starts true. String and nullable properties stay null, EndBalance stays at the language
        /// default of 0, and HasOriginal stays false until OriginalOrderID is assigned.
        /// </summary>
        public Sb_bank_orderEO()
        {
            // Under the property comments, 0 means platform account mode, normal account, offline
            // pay type and manual channel. OrderType 0 is neither 102 nor 202, the two order types
            // its comment lists.
            FromMode = 0;
            UserKind = 0;
            OrderType = 0;
            PaytypeID = 0;
            PaytypeChannel = 0;
            // DateTime.Now is local time rather than UTC. RecDate and AppRequestTime are read by
            // separate calls, so they can differ by a few ticks.
            RecDate = DateTime.Now;
            PlanAmount = 0;
            AppRequestTime = DateTime.Now;
            IsFirstCashOfDay = false;
            // Status 0 is "processing" and CompleteFlag 0 is "not finished", so a new order begins
            // in an open state.
            Status = 0;
            // The decimal literals keep their scale, so TransMoney, OrderMoney, OwnFee and UserFee
            // print as 0.000000 while UserMoney prints as 0.00. The value is zero either way, but
            // the text forms differ.
            TransMoney = 0.000000m;
            OrderMoney = 0.000000m;
            // Amount, PlanAmount and the bonus, coin and settlement values are long integer point
            // counts. The money fields above them are decimal.
            Amount = 0;
            OwnFee = 0.000000m;
            UserFee = 0.000000m;
            UserMoney = 0.00m;
            AmountBonus = 0;
            EndBonus = 0;
            AmountCoin = 0;
            EndCoin = 0;
            SettlAmount = 0;
            SettlStatus = 0;
            CompleteFlag = 0;
            // IsAddBalance is the only flag that starts true. Per its comment, a missed deposit is
            // credited to the balance unless a caller clears it.
            IsAddBalance = true;
            IsAuditOrder = false;
            // Its comment lists only 1 (manual) and 2 (automatic), so the default 0 is neither.
            WithDrawType = 0;

        }

        /// <summary>
        /// 是否存在原始主键
        /// </summary>
        /// <returns>是否存在对象原始主键的值</returns>
        public bool HasOriginal { get; protected set; }

        /// <summary>
        /// This backing field is written only through the OriginalOrderID setter, so HasOriginal
        /// changes together with it.
        /// </summary>
        private string _originalOrderID;
        /// <summary>
        /// 原始主键:订单编号
        /// </summary>
        public string OriginalOrderID
        {
            get { return _originalOrderID; }
            set
            {
                // Any assignment sets HasOriginal, including null or a value equal to the current
                // OrderID. After that, HasOriginal records that an original key was supplied, not
                // that the key is non-empty.
                HasOriginal = true;
                _originalOrderID = value;
            }
        }

        /// <summary>
        /// 获取对象主键键值对.
        /// 如果是数据库更新,不能使用后续可能被修改的主键
        /// </summary>
        /// <returns>主键键值对</returns>
        public System.Collections.Generic.Dictionary<string, object> GetPrimaryKeys()
        {
            // This reads the live OrderID, not OriginalOrderID. If OrderID was changed after
            // loading, the dictionary holds the new value, so the warning in the summary applies.
            // The single entry is keyed "OrderID", which matches the column name used in
            // MapDataReader.
            return new System.Collections.Generic.Dictionary<string, object>
            {
                { "OrderID", this.OrderID }, 
            };
        }

        /// <summary>
        /// 获取对象主键Json
        /// </summary>
        /// <returns>主键Json</returns>
        public string GetPrimaryKeysJson()
        {
            // Serializes the same one-entry dictionary that GetPrimaryKeys returns, so the JSON
            // also reflects the current OrderID.
            return SerializerUtil.SerializeJson(this.GetPrimaryKeys());
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember(Order=1)]
        public string OrderID { get; set; }

        /// <summary>
        /// 系统(CODE.PROVIDER_TYPE)
        /// </summary>
        [DataMember(Order=2)]
        public string ProviderID { get; set; }

        /// <summary>
        /// 应用(CODE.APP_ID)
        /// </summary>
        [DataMember(Order=3)]
        public string AppID { get; set; }

        /// <summary>
        /// 运营商编号
        /// </summary>
        [DataMember(Order=4)]
        public string OperatorID { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [DataMember(Order=5)]
        public string UserID { get; set; }

        /// <summary>
        /// 账户模式(译:系统编码,0-平台 1-代理 2-会员)
        /// </summary>
        [DataMember(Order=6)]
        public int FromMode { get; set; }

        /// <summary>
        /// 代理或者会员的ID
        /// </summary>
        [DataMember(Order=7)]
        public string FromId { get; set; }

        /// <summary>
        /// 账户类型(译:系统编码,0-正常 1-调试 2-测试 3-禁止)
        /// </summary>
        [DataMember(Order=8)]
        public int UserKind { get; set; }

        /// <summary>
        /// 会员注册时间
        /// </summary>
        [DataMember(Order=9)]
        public DateTime? RegistDate { get; set; }

        /// <summary>
        /// 订单类型(译:系统编码,102-普通提现 202-普通充值)
        /// </summary>
        [DataMember(Order=10)]
        public int OrderType { get; set; }

        /// <summary>
        /// 银行编号
        /// </summary>
        [DataMember(Order=11)]
        public string BankID { get; set; }

        /// <summary>
        /// (译:系统编码,0-线下 1-线上)
        /// </summary>
        [DataMember(Order=12)]
        public int PaytypeID { get; set; }

        /// <summary>
        /// 渠道(译:系统编码,0-手动 1-API 2-扫码 3-前端表单)
        /// </summary>
        [DataMember(Order=13)]
        public int PaytypeChannel { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        [DataMember(Order=14)]
        public string CurrencyID { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        [DataMember(Order=15)]
        public DateTime RecDate { get; set; }

        /// <summary>
        /// 预计到账金额
        /// </summary>
        [DataMember(Order=16)]
        public long PlanAmount { get; set; }

        /// <summary>
        /// 渠道请求唯一标识
        /// </summary>
        [DataMember(Order=17)]
        public string AppRequestUUID { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [DataMember(Order=18)]
        public string AppOrderId { get; set; }

        /// <summary>
        /// 业务附言
        /// </summary>
        [DataMember(Order=19)]
        public string AppReqComment { get; set; }

        /// <summary>
        /// 请求接口时间
        /// </summary>
        [DataMember(Order=20)]
        public DateTime AppRequestTime { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        [DataMember(Order=21)]
        public string AccName { get; set; }

        /// <summary>
        /// 账户号码
        /// </summary>
        [DataMember(Order=22)]
        public string AccNumber { get; set; }

        /// <summary>
        /// 银行代码
        /// </summary>
        [DataMember(Order=23)]
        public string BankCode { get; set; }

        /// <summary>
        /// 是否为会员当天首笔充值（是-1 否-0）
        /// </summary>
        [DataMember(Order=24)]
        public bool IsFirstCashOfDay { get; set; }

        /// <summary>
        /// 附言
        /// </summary>
        [DataMember(Order=25)]
        public string Meta { get; set; }

        /// <summary>
        /// 订单状态(译:系统编码,0-处理中 1-成功 2-失败 3-预催单 4-正在提交 5-警告 表示 UUID 和订单号)
        /// </summary>
        [DataMember(Order=26)]
        public int Status { get; set; }

        /// <summary>
        /// 会员IP
        /// </summary>
        [DataMember(Order=27)]
        public string UserIP { get; set; }

        /// <summary>
        /// 内部订单号
        /// </summary>
        [DataMember(Order=28)]
        public string OwnOrderId { get; set; }

        /// <summary>
        /// 请求金额
        /// </summary>
        [DataMember(Order=29)]
        public decimal TransMoney { get; set; }

        /// <summary>
        /// 结果请求金额(QT中的货币转换汇率)
        /// </summary>
        [DataMember(Order=30)]
        public decimal OrderMoney { get; set; }

        /// <summary>
        /// 银行响应时间
        /// </summary>
        [DataMember(Order=31)]
        public DateTime? BankResponseTime { get; set; }

        /// <summary>
        /// 銀行的訂單編號
        /// </summary>
        [DataMember(Order=32)]
        public string BankOrderId { get; set; }

        /// <summary>
        /// 银行回调时间
        /// </summary>
        [DataMember(Order=33)]
        public DateTime? BankCallbackTime { get; set; }

        /// <summary>
        /// 银行事件时间
        /// </summary>
        [DataMember(Order=34)]
        public DateTime? BankTime { get; set; }

        /// <summary>
        /// 参考号
        /// </summary>
        [DataMember(Order=35)]
        public string BrCode { get; set; }

        /// <summary>
        /// 二维码查询用的单号，查询二维码状态会使用
        /// </summary>
        [DataMember(Order=36)]
        public string QrCode { get; set; }

        /// <summary>
        /// 实际下分金额
        /// </summary>
        [DataMember(Order=37)]
        public long Amount { get; set; }

        /// <summary>
        /// 运营成本
        /// </summary>
        [DataMember(Order=38)]
        public decimal OwnFee { get; set; }

        /// <summary>
        /// 顺序费(用户成本)
        /// </summary>
        [DataMember(Order=39)]
        public decimal UserFee { get; set; }

        /// <summary>
        /// 顺序费相对应的金额
        /// </summary>
        [DataMember(Order=40)]
        public decimal UserMoney { get; set; }

        /// <summary>
        /// 存款后的余额
        /// </summary>
        [DataMember(Order=41)]
        public long EndBalance { get; set; }

        /// <summary>
        /// 最终下分现金下注
        /// </summary>
        [DataMember(Order=42)]
        public long AmountBonus { get; set; }

        /// <summary>
        /// 最终下分现金余额
        /// </summary>
        [DataMember(Order=43)]
        public long EndBonus { get; set; }

        /// <summary>
        /// 最后下分游戏币下注
        /// </summary>
        [DataMember(Order=44)]
        public long AmountCoin { get; set; }

        /// <summary>
        /// 游戏筹码最终平衡
        /// </summary>
        [DataMember(Order=45)]
        public long EndCoin { get; set; }

        /// <summary>
        /// 关联交易表
        /// </summary>
        [DataMember(Order=46)]
        public string SettlTable { get; set; }

        /// <summary>
        /// 关联交易单号
        /// </summary>
        [DataMember(Order=47)]
        public string SettlId { get; set; }

        /// <summary>
        /// 实际结算点数
        /// </summary>
        [DataMember(Order=48)]
        public long SettlAmount { get; set; }

        /// <summary>
        /// 代理商分账户的结算状态（0 - 未转分账户 1 -已转分账户）
        /// </summary>
        [DataMember(Order=49)]
        public int SettlStatus { get; set; }

        /// <summary>
        /// int(Enum)(译:系统编码,0-未结束 1-已完成 2-查询完成后切换到已完成)
        /// </summary>
        [DataMember(Order=50)]
        public int CompleteFlag { get; set; }

        /// <summary>
        /// 活动ID串通过逗号隔开
        /// </summary>
        [DataMember(Order=51)]
        public string ActivityIds { get; set; }

        /// <summary>
        /// 是否充漏单补到账户余额 默认补到账户余额，如果为0 将不会进行补单操作
        /// </summary>
        [DataMember(Order=52)]
        public bool IsAddBalance { get; set; }

        /// <summary>
        /// 是否进入审核模式
        /// </summary>
        [DataMember(Order=53)]
        public bool IsAuditOrder { get; set; }

        /// <summary>
        /// 自动出款扣的单子,1 手动  2 自动
        /// </summary>
        [DataMember(Order=54)]
        public int WithDrawType { get; set; }

        /// <summary>
        /// 国家编号
        /// </summary>
        [DataMember(Order=55)]
        public string CountryID { get; set; }
        /// <summary>
        /// Satisfies IRowMapper so a generic reader loop can map each row through an instance. The
        /// instance's own values play no part in the result.
        /// </summary>
        public Sb_bank_orderEO MapRow(System.Data.IDataReader reader)
        {
            // Returns a new object for every row rather than filling this one.
            return MapDataReader(reader);
        }

        /// <summary>
        /// The constructor defaults are set first but every mapped property is then overwritten
        /// from the reader. Each column is looked up by the exact name in the string, so renaming a
        /// column or property means changing both places. How DbHelper treats a missing column or a
        /// database null is decided inside DbHelper.
        /// </summary>
        public static Sb_bank_orderEO MapDataReader(System.Data.IDataReader reader)
        {
            Sb_bank_orderEO eo = new Sb_bank_orderEO();
            eo.OrderID = DbHelper.ToString(reader, "OrderID");
            // OriginalOrderID must be set after OrderID has been read, otherwise it would capture
            // null. Because it goes through the setter, every loaded object reports HasOriginal
            // true.
            eo.OriginalOrderID = eo.OrderID;
            eo.ProviderID = DbHelper.ToString(reader, "ProviderID");
            eo.AppID = DbHelper.ToString(reader, "AppID");
            eo.OperatorID = DbHelper.ToString(reader, "OperatorID");
            eo.UserID = DbHelper.ToString(reader, "UserID");
            eo.FromMode = DbHelper.ToInt32(reader, "FromMode");
            eo.FromId = DbHelper.ToString(reader, "FromId");
            eo.UserKind = DbHelper.ToInt32(reader, "UserKind");
            // RegistDate uses the nullable reader because the property is DateTime?. The same
            // applies to BankResponseTime, BankCallbackTime and BankTime below, while RecDate and
            // AppRequestTime use the non-nullable form.
            eo.RegistDate = DbHelper.ToDateTimeN(reader, "RegistDate");
            eo.OrderType = DbHelper.ToInt32(reader, "OrderType");
            eo.BankID = DbHelper.ToString(reader, "BankID");
            eo.PaytypeID = DbHelper.ToInt32(reader, "PaytypeID");
            eo.PaytypeChannel = DbHelper.ToInt32(reader, "PaytypeChannel");
            eo.CurrencyID = DbHelper.ToString(reader, "CurrencyID");
            eo.RecDate = DbHelper.ToDateTime(reader, "RecDate");
            // Amount-style columns go through ToInt64 to match the long properties. A reader value
            // outside the long range is handled by DbHelper, not here.
            eo.PlanAmount = DbHelper.ToInt64(reader, "PlanAmount");
            eo.AppRequestUUID = DbHelper.ToString(reader, "AppRequestUUID");
            eo.AppOrderId = DbHelper.ToString(reader, "AppOrderId");
            eo.AppReqComment = DbHelper.ToString(reader, "AppReqComment");
            eo.AppRequestTime = DbHelper.ToDateTime(reader, "AppRequestTime");
            eo.AccName = DbHelper.ToString(reader, "AccName");
            eo.AccNumber = DbHelper.ToString(reader, "AccNumber");
            eo.BankCode = DbHelper.ToString(reader, "BankCode");
            // The three boolean columns, IsFirstCashOfDay, IsAddBalance and IsAuditOrder, go
            // through ToBoolean. Per its comment, IsFirstCashOfDay is stored as 1 or 0.
            eo.IsFirstCashOfDay = DbHelper.ToBoolean(reader, "IsFirstCashOfDay");
            eo.Meta = DbHelper.ToString(reader, "Meta");
            eo.Status = DbHelper.ToInt32(reader, "Status");
            eo.UserIP = DbHelper.ToString(reader, "UserIP");
            eo.OwnOrderId = DbHelper.ToString(reader, "OwnOrderId");
            // The money columns use ToDecimal, so their precision comes from the stored value
            // rather than from the constructor literals.
            eo.TransMoney = DbHelper.ToDecimal(reader, "TransMoney");
            eo.OrderMoney = DbHelper.ToDecimal(reader, "OrderMoney");
            eo.BankResponseTime = DbHelper.ToDateTimeN(reader, "BankResponseTime");
            eo.BankOrderId = DbHelper.ToString(reader, "BankOrderId");
            eo.BankCallbackTime = DbHelper.ToDateTimeN(reader, "BankCallbackTime");
            eo.BankTime = DbHelper.ToDateTimeN(reader, "BankTime");
            eo.BrCode = DbHelper.ToString(reader, "BrCode");
            eo.QrCode = DbHelper.ToString(reader, "QrCode");
            eo.Amount = DbHelper.ToInt64(reader, "Amount");
            eo.OwnFee = DbHelper.ToDecimal(reader, "OwnFee");
            eo.UserFee = DbHelper.ToDecimal(reader, "UserFee");
            eo.UserMoney = DbHelper.ToDecimal(reader, "UserMoney");
            // EndBalance is read here even though the constructor leaves it at the default. A
            // loaded object therefore always carries the stored value.
            eo.EndBalance = DbHelper.ToInt64(reader, "EndBalance");
            eo.AmountBonus = DbHelper.ToInt64(reader, "AmountBonus");
            eo.EndBonus = DbHelper.ToInt64(reader, "EndBonus");
            eo.AmountCoin = DbHelper.ToInt64(reader, "AmountCoin");
            eo.EndCoin = DbHelper.ToInt64(reader, "EndCoin");
            eo.SettlTable = DbHelper.ToString(reader, "SettlTable");
            eo.SettlId = DbHelper.ToString(reader, "SettlId");
            eo.SettlAmount = DbHelper.ToInt64(reader, "SettlAmount");
            eo.SettlStatus = DbHelper.ToInt32(reader, "SettlStatus");
            // CompleteFlag code 2 means the order switches to completed after a query; the value
            // is copied as an integer without any check.
            eo.CompleteFlag = DbHelper.ToInt32(reader, "CompleteFlag");
            eo.ActivityIds = DbHelper.ToString(reader, "ActivityIds");
            eo.IsAddBalance = DbHelper.ToBoolean(reader, "IsAddBalance");
            eo.IsAuditOrder = DbHelper.ToBoolean(reader, "IsAuditOrder");
            eo.WithDrawType = DbHelper.ToInt32(reader, "WithDrawType");
            // The assignments follow the same sequence as the DataMember orders 1 to 55, which
            // makes a missing column easy to spot when comparing the two lists.
            eo.CountryID = DbHelper.ToString(reader, "CountryID");
            return eo;
        }

    }
}
