/*
 * Keeps local settings as a protobuf file under the persistent data path: ProcessData loads it, or
 * starts empty, and must run before any property is used, and every changed value is written back
 * at once.
 */
using framework.utils;
using framwork.cc;
using managers.vo;
using UnityEngine;
using utils;

namespace managers
{
	/// <summary>
	///     本地配置数据
	/// </summary>
	public class LocalDataProxy
	{
		/// <summary> 本地数据 </summary>
		private LocalData vo;

		private string path;

		public LocalDataProxy()
		{
		}

		public void ProcessData()
		{
			path = Application.persistentDataPath + "//" + framework.service.URLData.local;
			vo = XFile.GetProtubfFile<LocalData>(path);
			if (vo == null)
			{
				vo = new LocalData();
			}
		}

		public void SaveData()
		{
			// A null path means ProcessData has not run, so nothing is written.
			if (path == null)
			{
				return;
			}

			XFile.SaveProtubfFile(path, vo);
		}

		/// <summary>
		/// Slots past the end of data1 read as 0, so allowProtocol is false until first set.
		/// </summary>
		private int Get(int i)
		{
			if (vo.data1.Count <= i)
				return 0;

			return vo.data1[i];
		}

		/// <summary>
		/// Grows data1 before writing; writing an unchanged value saves nothing.
		/// </summary>
		private void Set(int i, int value)
		{
			if (vo.data1.Count <= i)
			{
				vo.data1.Repeated(0, i + 1);
			}

			if (vo.data1[i] != value)
			{
				vo.data1[i] = value;
				SaveData();
			}
		}

		#region 属性

		/// <summary> 开启协议日志 </summary>
		public bool allowProtocol
		{
			get { return Get(0) == 1; }
			set { Set(0, value ? 1 : 0); }
		}

		#endregion
	}
}
