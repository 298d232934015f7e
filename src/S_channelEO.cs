/*
 * Holds one row of the channel parameter table and builds it from a data reader. The constructor
 * sets defaults, and MapDataReader then overwrites every column with the reader's values. It also
 * copies the loaded ChannelID into OriginalChannelID, which sets HasOriginal to true. Because of
 * that step, rows loaded from the database can be told apart from objects built in code. MapRow
 * only forwards to MapDataReader, so the type can serve as a row mapper. GetPrimaryKeys and its
 * JSON form report the current ChannelID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using TinyFx;
using TinyFx.Data;

namespace Jalvonia.Banks.DAL
{
	/// <summary>
	/// S_channelEO Entity: 通道参数
	/// </summary>
	[DataContract]
	[Obsolete("use the new")]
	public class S_channelEO : IRowMapper<S_channelEO>
	{
		#region Ctor
		public S_channelEO()
		{
			// These defaults only last for objects built in code; MapDataReader replaces all three
			// with column values, so RecDate equals the creation time only for objects that were
			// never loaded.
			CType = 0;
			Status = 0;
			RecDate = DateTime.Now;
		}
		#endregion

		/// <summary>
		/// 数据库中是否有原始Primary Key：是否有数据库的主键记录
		/// </summary>
		public bool HasOriginal { get; protected set; }

		/// <summary>
		/// Keeps the key as it was loaded, so ChannelID can be changed while the stored key is
		/// still known.
		/// </summary>
		private string _originalChannelID;

		public string OriginalChannelID
		{
			get { return _originalChannelID; }
			set
			{
				// Any assignment sets HasOriginal, including null; nothing in this class sets it
				// back to false.
				HasOriginal = true;
				_originalChannelID = value;
			}
		}

		/// <summary>
		/// 获取主键（Key-Value形式）
		/// </summary>
		public Dictionary<string, object> GetPrimaryKeys()
		{
			// Built from the current ChannelID, not OriginalChannelID, so after ChannelID is
			// edited this returns the new value.
			return new Dictionary<string, object>
			{
				{ "ChannelID", ChannelID },
			};
		}

		/// <summary>
		/// 获取主键（Json形式）
		/// </summary>
		public string GetPrimaryKeysJson() => GetPrimaryKeys().SerializeJson();
		#region Properties

		/// <summary>
		/// 通道ID（6位数字，pool通道是1，推荐接入从1000000起）
		/// </summary>
		[DataMember(Order = 1)]
		public string ChannelID { get; set; }
		/// <summary>
		/// 运营商ID
		/// </summary>
		[DataMember(Order = 2)]
		public string OperatorID { get; set; }
		/// <summary>
		/// 显示名称
		/// </summary>
		[DataMember(Order = 3)]
		public string? CName { get; set; }
		/// <summary>
		/// 通道类型（0--默认 1--小游戏 2--投诉 3--特殊）
		/// </summary>
		[DataMember(Order = 4)]
		public int CType { get; set; }
		/// <summary>
		/// 参数分支标识（哪里需要用到该参数，多个用;分号隔开）
		/// </summary>
		[DataMember(Order = 5)]
		public string? BranchKey { get; set; }
		/// <summary>
		/// FB的PixelId
		/// </summary>
		[DataMember(Order = 6)]
		public string? FBPixelId { get; set; }
		/// <summary>
		/// FB的GraphAPI-AccessToken
		/// </summary>
		[DataMember(Order = 7)]
		public string? FBAccessToken { get; set; }
		/// <summary>
		/// 快手投放配置
		/// </summary>
		[DataMember(Order = 8)]
		public string? KwaiConfig { get; set; }
		/// <summary>
		/// 谷歌分析Key
		/// </summary>
		[DataMember(Order = 9)]
		public string? GAKey { get; set; }
		/// <summary>
		/// 通道数据统计上报（json数组）
		/// </summary>
		[DataMember(Order = 10)]
		public string? TrackConfigs { get; set; }
		/// <summary>
		/// Note
		/// </summary>
		[DataMember(Order = 11)]
		public string? Note { get; set; }
		/// <summary>
		/// 通道状态（0--正常 1--暂停）
		/// </summary>
		[DataMember(Order = 12)]
		public int Status { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		[DataMember(Order = 13)]
		public DateTime RecDate { get; set; }

		#endregion

		#region MapRow

		/// <summary>
		/// RowMapper - Map RowData to EO
		/// </summary>
		public S_channelEO MapRow(IDataReader reader)
		{
			// Forwards to the static mapper, which always creates a new object rather than filling
			// this one.
			return MapDataReader(reader);
		}
		/// <summary>
		/// MapDataReader
		/// </summary>
		public static S_channelEO MapDataReader(IDataReader reader)
		{
			var ret = new S_channelEO();
			{
				ret.ChannelID = DbHelper.ToString(reader, "ChannelID");
				// Must come after ChannelID is read so the original key matches the loaded one;
				// this assignment is what marks the object as loaded.
				ret.OriginalChannelID = ret.ChannelID;
				ret.OperatorID = DbHelper.ToString(reader, "OperatorID");
				ret.CName = DbHelper.ToString(reader, "CName");
				ret.CType = DbHelper.ToInt32(reader, "CType");
				ret.BranchKey = DbHelper.ToString(reader, "BranchKey");
				ret.FBPixelId = DbHelper.ToString(reader, "FBPixelId");
				ret.FBAccessToken = DbHelper.ToString(reader, "FBAccessToken");
				ret.KwaiConfig = DbHelper.ToString(reader, "KwaiConfig");
				ret.GAKey = DbHelper.ToString(reader, "GAKey");
				ret.TrackConfigs = DbHelper.ToString(reader, "TrackConfigs");
				ret.Note = DbHelper.ToString(reader, "Note");
				ret.Status = DbHelper.ToInt32(reader, "Status");
				ret.RecDate = DbHelper.ToDateTime(reader, "RecDate");
				
			}
			return ret;
		}

		#endregion

	}
}
