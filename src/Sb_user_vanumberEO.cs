/*
 * Maps one data-reader row into an object with seven string columns and exposes its UserID key as
 * a dictionary or as JSON. The static mapper copies each column by name, then records the loaded
 * UserID as the original key.
 */
namespace Jalvonia.Banks.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using TinyFx;
    using TinyFx.Data;

    /// <summary>
    /// Sb_user_vanumber实体类
	/// </summary>
    [DataContract]
    [Obsolete]
    public class Sb_user_vanumberEO : IRowMapper<Sb_user_vanumberEO>
	{
		public Sb_user_vanumberEO() { }
		//原始值
		private string _originalUserID;
		//属性是否有更改
		public bool HasOriginal { get; protected set; }
		//原始属性
		public string OriginalUserID { get { return _originalUserID; } set { HasOriginal = true; _originalUserID = value; } }
		//获取组件主键键值对
		public Dictionary<string, object> GetPrimaryKeys()
		{
			// The key is built from the current UserID, not OriginalUserID, so a changed key is
			// reported with its new value.
			Dictionary<string, object> dict = new Dictionary<string, object>();
			dict["UserID"] = this.UserID;
			return dict;
		}
		//获取组件主键JSON
		public string GetPrimaryKeysJson() => GetPrimaryKeys().SerializeJson();
		//UserID
		[DataMember(Order = 1)]
		public string UserID { get; set; }
		/// <summary>
		/// Order numbers follow UserID's 1, fixing serialized member order from 1 to 7.
		/// </summary>
		[DataMember(Order = 2)]
		public string VaNumber { get; set; }
		[DataMember(Order = 3)]
		public string OrderID { get; set; }
		[DataMember(Order = 4)]
		public string PlatOrderNum { get; set; }
		[DataMember(Order = 5)]
		public string AppID { get; set; }
		[DataMember(Order = 6)]
		public string OperatorID { get; set; }
		[DataMember(Order = 7)]
		public string CurrencyID { get; set; }

		//IRowMapper接口实现
		public Sb_user_vanumberEO MapRow(IDataReader reader)
		{
			// The row becomes a new object; this instance is left unchanged.
			return MapDataReader(reader);
		}
		public static Sb_user_vanumberEO MapDataReader(IDataReader reader)
		{
			Sb_user_vanumberEO _obj = new Sb_user_vanumberEO();
			_obj.UserID = DbHelper.ToString(reader, "UserID");
			// The setter also sets HasOriginal to true, so mapped rows carry their loaded key.
			_obj.OriginalUserID = _obj.UserID;
			_obj.VaNumber = DbHelper.ToString(reader, "VaNumber");
			_obj.OrderID = DbHelper.ToString(reader, "OrderID");
			_obj.PlatOrderNum = DbHelper.ToString(reader, "PlatOrderNum");
			_obj.AppID = DbHelper.ToString(reader, "AppID");
			_obj.OperatorID = DbHelper.ToString(reader, "OperatorID");
			_obj.CurrencyID = DbHelper.ToString(reader, "CurrencyID");
			return _obj;
		}
	}

}
