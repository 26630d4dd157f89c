using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using AMF.Common;
using AMF.TaskWF;
using AMF.GlobalContext;
using O.BizControl.Common;
using AMF.Service;
using AMF.Cache.EquityCache;
using AMF.Cache;
using AMF.Cache.DerCache;

namespace O.BizControl.Common
{
	/// <summary>
	/// Singleton that sends strategy remarks for orders to the back-office service asynchronously,
	/// keeps failed sends in an XML file under the local config path, and retries them every
	/// minute. It also watches algorithmic orders for replacement.
	/// </summary>
	public class StrategyRemarkTool
	{
		private static object _FileLock = new object();
		private static object _lock = new object();
		private static object _algoLock = new object();
		private static object _createLock = new object();

		private List<StrategyRemarkInfoEntity> _list;
		static string _path = Path.Combine(GContext.Get<IAppPath>().LocalConfigPath, "StrategyRemarkInfo" + ".xml");
		static string _bakPath = Path.Combine(GContext.Get<IAppPath>().LocalConfigPath, "StrategyRemarkInfoBak" + ".xml");
		static List<AlgoEntity> _algoList = new List<AlgoEntity>();
		static StrategyRemarkTool _instance = null;
		static AsyncManager _asyncManager = null;
		static StrategyRemarkService _service = null;

		public List<StrategyRemarkInfoEntity> List
		{
			get
			{
				return _list;
			}
			set
			{
				_list = value;
			}
		}

		public static StrategyRemarkTool Instance
		{
			get
			{
				// Double-checked locking ensures only one instance is built and the file is read
				// only once.
				if (_instance == null)
				{
					lock (_createLock)
					{
						if (_instance == null)
						{
							_instance = new StrategyRemarkTool();
							_instance.Read();
						}
					}
				}
				return _instance;
			}
		}

		private StrategyRemarkTool()
		{
			if (_instance != null) return;
			_asyncManager = new AsyncManager(exception => { throw new AMF.Common.OException("StrategyRemarkTool add err!", exception, false); });
			_service = new StrategyRemarkService();

			// Both timers fire every 60000 ms, that is once a minute.
			var handle = new AutoRunHandler(RestartFailOption, false, 60000);//重启开启线程，每60秒执行一次自动启动定时线程任务
			var handle1 = new AutoRunHandler(MonitorAlgo, false, 60000);//启动开启线程，策略标志算法监听开关重启算法每60秒执行一次自动启动定时线程任务
			GContext.Get<IAutoRunHandlerService>().RegisterHandler(handle);
			GContext.Get<IAutoRunHandlerService>().RegisterHandler(handle1);
		}

		private void SyncXML(StrategyRemarkInfoEntity entity)
		{
			lock (_lock)
			{
				foreach (var item in _instance.List)
				{
					// An entry matches only when all five keys are equal; only the first match is
					// flagged.
					if (item.TradeFormType == entity.TradeFormType
						&& item.BatchSerialNo == entity.BatchSerialNo
						&& item.EntrustSerialNo == entity.EntrustSerialNo
						&& item.OriginalEntrustBatchNo == entity.OriginalEntrustBatchNo
						&& item.OriginalEntrustSerialNo == entity.OriginalEntrustSerialNo)
					{
						item.SyncFlag = true;
						break;
					}
				}
			}
			// Saving happens outside _lock; Save serializes under _FileLock instead.
			_instance.Save();
		}

		private void RunFailSave(StrategyRemarkInfoEntity entity)
		{
			lock (_lock)
			{
				_instance.List.Add(entity);
			}
			Instance.Save();
		}

		//重启开启线程，每60秒执行一次自动启动定时线程任务
		[AutoRunGroupAttribute(AutoRunGroup.GroupA)]
		private void RestartFailOption()
		{
			var remarks = _instance.List;
			foreach (var item in remarks)
			{
				if (!item.SyncFlag)
				{
					// isChange decides which service call is replayed. The copy leaves BizDate at
					// 0, so the send fills in today's date.
					if (item.isChange)
					{
						var newItem = new StrategyRemarkInfoEntity();
						newItem.TradeFormType = item.TradeFormType;
						newItem.BizType = item.BizType;
						newItem.StrategyRemark = item.StrategyRemark;
						newItem.EntrustSerialNo = item.EntrustSerialNo;
						newItem.BatchSerialNo = item.BatchSerialNo;
						newItem.OriginalEntrustSerialNo = item.OriginalEntrustSerialNo;
						newItem.OriginalEntrustBatchNo = item.OriginalEntrustBatchNo;
						// isRestart is true so a failure is not queued again and a success sets
						// SyncFlag.
						EntrustTypeAddChangeAsync(newItem, true);
					}
					else
					{
						var newItem = new StrategyRemarkInfoEntity();
						newItem.TradeFormType = item.TradeFormType;
						newItem.BizType = item.BizType;
						newItem.StrategyRemark = item.StrategyRemark;
						newItem.EntrustSerialNo = item.EntrustSerialNo;
						newItem.BatchSerialNo = item.BatchSerialNo;
						newItem.OriginalEntrustSerialNo = item.OriginalEntrustSerialNo;
						newItem.OriginalEntrustBatchNo = item.OriginalEntrustBatchNo;
						EntrustTypeAddAsync(newItem, true);
					}
				}
			}
		}

		//启动开启线程，策略标志算法监听开关重启算法每60秒执行一次自动启动定时线程任务
		[AutoRunGroupAttribute(AutoRunGroup.GroupA)]
		private void MonitorAlgo()
		{
			// Skips the two cache scans when nothing is being watched.
			if (_algoList.Count == 0) return;
			var futureScheme = GContext.Get<AMF.Cache.DerCache.IClientCacheReader>().FutsptLightwghtschqry.GetAll().Where(o => IsJN(o.StrategyId)).ToList();
			var equitySheme = GContext.Get<AMF.Cache.EquityCache.IClientCacheReader>().SpotStrategy.GetAll().Where(o => IsJN(o.StrategyId)).ToList();
			var ListIndex = new List<int>();
			lock (_algoLock)
			{
				for (int i = 0; i < _algoList.Count; i++)
				{
					if (_algoList[i].FutureFlag)
					{
						var futureSchemeEntity = futureScheme.Find(o => o.SchemeBatchNo == _algoList[i].BatchId && o.AssetId == _algoList[i].AssetId);
						if (futureSchemeEntity != null)
						{
							// Same batch and asset but a different strategy serial means the
							// algorithmic order was replaced. It is reported as a change, with the
							// old serial as the original, and then stops being watched. Entries
							// with no matching scheme stay in the list for the next tick.
							if (futureSchemeEntity.StrategySerialNo != _algoList[i].StrategySerialNo)/*算法单变化*/
							{
								var entity = new StrategyRemarkInfoEntity();
								entity.EntrustSerialNo = futureSchemeEntity.StrategySerialNo;
								entity.OriginalEntrustSerialNo = _algoList[i].StrategySerialNo;
								entity.BizType = (int)StrategyRemarkBizType.CNS_3_算法;
								EntrustTypeAddChangeAsync(entity);
								ListIndex.Add(i);
							}
						}
					}
					else
					{
						var equitySchemeEntity = equitySheme.Find(o => o.SchemeBatchNo == _algoList[i].BatchId && o.AssetId == _algoList[i].AssetId);
						if (equitySchemeEntity != null)
						{
							if (equitySchemeEntity.StrategySerialNo != _algoList[i].StrategySerialNo)/*算法单变化*/
							{
								var entity = new StrategyRemarkInfoEntity();
								entity.EntrustSerialNo = equitySchemeEntity.StrategySerialNo;
								entity.OriginalEntrustSerialNo = _algoList[i].StrategySerialNo;
								entity.BizType = (int)StrategyRemarkBizType.CNS_3_算法;
								EntrustTypeAddChangeAsync(entity);
								ListIndex.Add(i);
							}
						}
					}
				}

				// Indices were collected in ascending order, so removing from the highest down
				// keeps the remaining indices valid. For example, with indices 1 and 3, removing 3
				// first leaves index 1 pointing at the same item.
				for (int i = ListIndex.Count - 1; i >= 0; i--)/*移除算法监听的算法项*/
				{
					_algoList.RemoveAt(ListIndex[i]);
				}
			}
		}

		private bool IsJN(int strategyId)
		{
			var client = GContext.Get<AMF.Cache.EquityCache.IClientCacheReader>();
			int algocompId =
					client.StormCompanyAlgo.Find(o => o.StrategyId == strategyId) == null
							? 0
							: client.StormCompanyAlgo.Find(o => o.StrategyId == strategyId).AlgocompId;
			// Only strategies whose algo company id is 12 are monitored. A strategy with no
			// company row counts as 0 and is excluded.
			return algocompId == 12;
		}

		private void Read()
		{
			lock (_FileLock)
			{
				/** 读取xml */
				if (!File.Exists(_path))
				{
					_instance.List = new List<StrategyRemarkInfoEntity>();
				}
				try
				{
					// A successful deserialize replaces the singleton itself, so the List and
					// flags come from the file. A missing or unreadable file falls back to an
					// empty list on the existing instance.
					_instance = FormHelper.XmlDeserializeObject<StrategyRemarkTool>(File.ReadAllText(_path));
				}
				catch
				{
					_instance.List = new List<StrategyRemarkInfoEntity>();
				}
			}

			lock (_lock)
			{
				/** xml到期处理 */
				for (int i = _instance.List.Count - 1; i >= 0; i--)
				{
					if (_instance.List[i].BizDate != GContext.Get<IAppSession>().BizDate.SqBizDate)
					{
						_instance.List.Remove(_instance.List[i]);
					}
				}
			}
		}

		private void Save()
		{
			try
			{
				lock (_FileLock)
				{
					if (!Directory.Exists(Path.GetDirectoryName(_path)))
						Directory.CreateDirectory(Path.GetDirectoryName(_path));
					using (var stream = File.CreateText(_path))
					{
						stream.Write(FormHelper.ObjectSerializeXml(this));
					}
				}
			}
			catch (Exception exception)
			{
				GContext.Get<ILogManager>().LogException("Service", "StrategyRemarkTool.Save", exception);
			}
		}

		private void EntrustTypeAddAsync(StrategyRemarkInfoEntity entity, bool isRestart)
		{
			_asyncManager.BeginInvoke(EntrustTypeAddInner, entity, isRestart);
		}

		private void EntrustTypeAddChangeAsync(StrategyRemarkInfoEntity entity, bool isRestart)
		{
			_asyncManager.BeginInvoke(EntrustTypeAddChangeInner, entity, isRestart);
		}

		private void EntrustTypeAddInner(AsyncContext context, StrategyRemarkInfoEntity entity, bool isRestart)
		{
			try
			{
				// An unset date of 0 takes today's session date. Otherwise a queued entry would be
				// purged by the date filter on the next load.
				if (entity.BizDate == 0)
				{
					entity.BizDate = GContext.Get<IAppSession>().BizDate.SqBizDate;
				}
				string exceptionMsg = string.Empty;
				var retEntity = _service.EntrustTypeAdd(entity);
				// When the async run is being stopped, the service result is ignored: nothing is
				// queued and nothing is marked synced.
				if (context.NeedStop) return;//停止运行
				// A null reply is neither queued nor marked synced.
				if (retEntity != null)
				{
					if (retEntity.ErrorNo != 0)
					{
						exceptionMsg = "返回错误:" + retEntity.ErrorNo + " 返回报错信息：" + retEntity.ErrorInfo;
						if (!isRestart)
						{
							// Only first attempts are queued. A failed retry is not added again,
							// so the file never holds duplicates of one order and the item stays
							// unsynced for the next tick.
							Instance.RunFailSave(new StrategyRemarkInfoEntity
							{
								EntrustSerialNo = entity.EntrustSerialNo,
								BatchSerialNo = entity.BatchSerialNo,
								OriginalEntrustSerialNo = entity.OriginalEntrustSerialNo,
								OriginalEntrustBatchNo = entity.OriginalEntrustBatchNo,
								BizDate = entity.BizDate,
								TradeFormType = entity.TradeFormType,
								BizType = entity.BizType,
								StrategyRemark = entity.StrategyRemark,
								SyncFlag = false,
								isChange = false
							});
						}
						// Thrown after queueing so the catch below logs it and rethrows it as an
						// OException, which the async manager's handler wraps again.
						throw new Exception(exceptionMsg);
					}
					else
					{
						if (isRestart)
						{
							// Only retries mark the stored entry as synced. A first attempt that
							// succeeds was never stored.
							Instance.SyncXML(entity);
						}
					}
				}
			}
			catch (Exception ex)
			{
				GContext.Get<ILogManager>().LogMenu("T+1缓存数据加载", string.Format("调用数据服务修改异常：{0}", ex.Message));
				throw new AMF.Common.OException("接口：申购赎回委托写表报错!", ex, false);
			}
		}

		private void EntrustTypeAddChangeInner(AsyncContext context, StrategyRemarkInfoEntity entity, bool isRestart)
		{
			try
			{
				if (entity.BizDate == 0)
				{
					entity.BizDate = GContext.Get<IAppSession>().BizDate.SqBizDate;
				}
				string exceptionMsg = string.Empty;
				var retEntity = _service.EntrustTypeAddChange(entity);
				if (context.NeedStop) return;//停止运行
				if (retEntity != null)
				{
					if (retEntity.ErrorNo != 0)
					{
						exceptionMsg = "返回错误:" + retEntity.ErrorNo + " 返回报错信息：" + retEntity.ErrorInfo;
						if (!isRestart)
						{
							Instance.RunFailSave(new StrategyRemarkInfoEntity
							{
								EntrustSerialNo = entity.EntrustSerialNo,
								BatchSerialNo = entity.BatchSerialNo,
								OriginalEntrustSerialNo = entity.OriginalEntrustSerialNo,
								OriginalEntrustBatchNo = entity.OriginalEntrustBatchNo,
								BizDate = entity.BizDate,
								TradeFormType = entity.TradeFormType,
								BizType = entity.BizType,
								StrategyRemark = entity.StrategyRemark,
								SyncFlag = false,
								isChange = true
							});
						}
						throw new Exception(exceptionMsg);
					}
					else
					{
						if (isRestart)
						{
							Instance.SyncXML(entity);
						}
					}
				}
			}
			catch (Exception ex)
			{
				GContext.Get<ILogManager>().LogMenu("T+1缓存数据加载", string.Format("调用数据服务修改异常：{0}", ex.Message));
				throw new AMF.Common.OException("接口：申购赎回委托更新表报错!", ex, false);
			}
		}

		/// <summary>
		/// 是否开通策略端委托下达方式
		/// </summary>
		public static bool SupportStrategyRemark()
		{
			if (GContext.Get<AMF.Cache.IClientCacheReader>().SysParamValue == null) return false;

			var tradeSystem
				= GContext.Get<AMF.Cache.IClientCacheReader>().SysParamValue.GetPK(900118, false).ParamValue;
			// Parameter 900118 turns the feature off only when it is "0" or empty. Any other value
			// enables it.
			if (tradeSystem == "0" || tradeSystem == "")
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 将算法单id存入算法监听
		/// </summary>
		/// <param name="entity"></param>
		public void InsertAlgoEntity(AlgoEntity entity)
		{
			lock (_algoLock)
			{
				_algoList.Add(entity);
			}
		}

		/// <summary>
		/// 异步
		/// </summary>
		public void EntrustTypeAddAsync(StrategyRemarkInfoEntity entity)
		{
			EntrustTypeAddAsync(entity, false);
		}

		/// <summary>
		/// 异步
		/// </summary>
		public void EntrustTypeAddChangeAsync(StrategyRemarkInfoEntity entity)
		{
			EntrustTypeAddChangeAsync(entity, false);
		}
	}

	/// <summary>
	/// 监听算法
	/// </summary>
	public class AlgoEntity
	{
		/// <summary>
		/// 方案批次序号
		/// </summary>
		public int BatchId { get; set; }
		/// <summary>
		/// 策略单序号
		/// </summary>
		public int StrategySerialNo { get; set; }
		/// <summary>
		/// 资产单元
		/// </summary>
		public int AssetId { get; set; }
		/// <summary>
		/// 是否期货方式
		/// </summary>
		public bool FutureFlag { get; set; }
	}

	public class StrategyRemarkBizType
	{
		/// <summary>
		/// 普通委托
		/// </summary>
		public const int CNS_1_普通委托 = 1;
		/// <summary>
		/// 策略
		/// </summary>
		public const int CNS_2_轻量策略 = 2;
		/// <summary>
		/// 算法
		/// </summary>
		public const int CNS_3_算法 = 3;
		/// <summary>
		/// 预埋
		/// </summary>
		public const int CNS_4_预埋 = 4;
		/// <summary>
		/// 止盈止损
		/// </summary>
		public const int CNS_5_止盈止损 = 5;
		/// <summary>
		/// 本地套利
		/// </summary>
		public const int CNS_6_本地套利 = 6;
		/// <summary>
		/// 冒泡交易
		/// </summary>
		public const int CNS_7_冒泡交易 = 7;
		/// <summary>
		/// 接口单
		/// </summary>
		public const int CNS_8_接口单 = 8;
		/// <summary>
		/// 手工单
		/// </summary>
		public const int CNS_9_手工单 = 9;
	}

#if DUPLICATE_COPY // ColumnAppearanceAttribute: the copy built is 010's (O.FundGroupCommon, ColumnAppearanceAttribute.cs).
	/// <summary>
	/// 列显示属性特性
	/// 简要说明 : 主要定义行列显示树洞
	/// 特殊情况 : 无
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public abstract class ColumnAppearanceAttribute : Attribute
	{
		private DevExpress.XtraGrid.Columns.LayoutViewColumn _column = null;
		private System.Reflection.PropertyInfo _propertyInfo;
		/// <summary>
		/// PropertyInfo
		/// </summary>
		public System.Reflection.PropertyInfo PropertyInfo
		{
			get { return this._propertyInfo; }
			internal set { this._propertyInfo = value; }
		}
		/// <summary>
		/// 列对象
		/// </summary>
		public DevExpress.XtraGrid.Columns.LayoutViewColumn Column
		{
			get { return this._column; }
			internal set { this._column = value; }
		}
		/// <summary>
		/// 所绑定的列
		/// </summary>
		/// <param name="column"></param>
		public void Init(DevExpress.XtraGrid.Columns.LayoutViewColumn column)
		{
			// The old column is released only when a different column is bound. Binding the same
			// column again keeps its settings.
			if (!ReferenceEquals(column, this.Column) && this.Column != null)
			{
				this.UnSetColumn();
			}
			this.Column = column;
		}

		/// <summary>
		/// 是否为当前列
		/// </summary>
		/// <param name="column"></param>
		/// <returns></returns>
		public bool EqualsColumn(DevExpress.XtraGrid.Columns.GridColumn column)
		{
			if (column == null || this.Column == null)
			{
				return false;
			}
			// Compares the bound layout column with any grid column; a null on either side is
			// never equal.
			return this.Column.Equals(column);
		}

		/// <summary>
		/// 列属性注入（必须子类实现）
		/// </summary>
		public abstract void SetColumn();

		/// <summary>
		/// 解除列属性注入
		/// </summary>
		public virtual void UnSetColumn()
		{
		}

		/// <summary>
		/// Subclasses override this to raise their level; the default is Level1.
		/// </summary>
		internal virtual AttributeLevel Level
		{
			get { return AttributeLevel.Level1; }
		}

		/// <summary>
		/// 默认属性可重写
		/// </summary>
		public enum AttributeLevel
		{
			/// <summary>
			/// 默认属性
			/// </summary>
			Level1 = 1,
			Level2 = 2,
			Level3 = 3,
			Level4 = 4,
			Level5 = 5
		}
	}
#endif
}
