using System;
using UnityEngine;

namespace UnityEngine
{
	/// <summary>
	/// Declared in the UnityEngine namespace so callers reach it with only the usual UnityEngine
	/// using.
	/// </summary>
	public static class DebugI
	{
		/// <summary>
		/// Every method only forwards to iLog, so iLog's switches decide what appears.
		/// </summary>
		public static void Log (object tip, UnityEngine.Object obj = null)
		{
			iLog.Log (tip, obj);
		}

		/// <summary>
		/// Goes through iLog's shared queue, which iLog locks, so several threads may call it.
		/// </summary>
		public static void ThreadLog (object msg)
		{
			iLog.ThreadLog (msg);
		}
		/// <summary>
		/// 警告日志输出
		/// </summary>
		/// <param name="tip"></param>
		/// <param name="obj"></param>
		public static void LogWarning (object tip, UnityEngine.Object obj = null)
		{
			iLog.LogWarning (tip, obj);
		}

		public static void LogWarningInEditor (object tip, UnityEngine.Object obj = null)
		{
			iLog.LogWarningInEditor (tip, obj);
		}

        public static void LogErrorInEditor(object tip, UnityEngine.Object obj = null)
        {
            iLog.LogErrorInEditor(tip, obj);
        }

        /// <summary>
        /// 错误日志输出
        /// </summary>
        /// <param name="tip"></param>
        /// <param name="obj"></param>
        public static void LogError (object tip, UnityEngine.Object obj = null)
		{
			iLog.LogError (tip, obj);
		}
		/// <summary>
		/// 异常日志输出
		/// </summary>
		/// <param name="ex"></param>
		/// <param name="obj"></param>
		public static void LogException (Exception ex, UnityEngine.Object obj = null)
		{
			iLog.LogException (ex, obj);
		}
	}
}
