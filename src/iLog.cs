using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 封装log输出方法
/// </summary>
public class iLog
{

    /// <summary>
    /// 普通日志标志
    /// </summary>
    public static bool openPrintLog;
    /// <summary>
    /// 警告日志标志
    /// </summary>
    public static bool openPrintWarning;
    /// <summary>
    /// 错误日志标志
    /// </summary>
    public static bool openPrintError;
    /// <summary>
    /// 异常日志标志
    /// </summary>
    public static bool openPrintException;

    /// <summary>
    /// Never set here; stays false unless a caller sets it, so the InEditor methods
    /// print nothing by default.
    /// </summary>
    public static bool isEditor;

    /// <summary>
    /// Filled by ThreadLog but never dequeued here, so entries pile up until some caller drains it.
    /// </summary>
    public static Queue<object> threadMsgs;
    /// <summary>
    /// Defaults: plain logs are off, while warnings, errors and exceptions are on.
    /// </summary>
    static iLog()
    {
        isEditor = false;
        openPrintLog = false;
        openPrintWarning = true;
        openPrintError = true;
        openPrintException = true;
        threadMsgs = new Queue<object>();
    }

    /// <summary>
    /// log日志输出
    /// </summary>
    /// <param name="tip"></param>
    /// <param name="obj"></param>
    public static void Log(object tip, UnityEngine.Object obj = null)
    {
        if (openPrintLog)
        {
            // Message comes first, then the time, e.g. "Loaded->Time:" followed by DateTime.Now as
            // text.
            Debug.Log(string.Format("{1}->Time:{0}", DateTime.Now, tip), obj);
        }
    }

    public static void ThreadLog(object msg)
    {
        if (openPrintLog)
        {
            // One line, one time stamp, for both the queue and the print; a caller draining the
            // queue from another thread locks on threadMsgs too.
            string line = string.Format("ThdLog:{0}->Time:{1}", msg, DateTime.Now);
            lock (threadMsgs)
            {
                threadMsgs.Enqueue(line);
            }
            // Prints as well as queues, so each message appears twice once the queue is shown.
            MonoBehaviour.print(line);
        }
    }
    /// <summary>
    /// 警告日志输出
    /// </summary>
    /// <param name="tip"></param>
    /// <param name="obj"></param>
    public static void LogWarning(object tip, UnityEngine.Object obj = null)
    {
        if (openPrintWarning)
        {
            Debug.LogWarning(string.Format("{1}->Time:{0}", DateTime.Now, tip), obj);
        }
    }

    public static void LogWarningInEditor(object tip, UnityEngine.Object obj = null)
    {
        // Needs both the warning switch and isEditor to be true.
        if (openPrintWarning && isEditor)
        {
            Debug.LogWarning(string.Format("{1}->Time:{0}", DateTime.Now, tip), obj);
        }
    }

    /// <summary>
    /// 错误日志输出
    /// </summary>
    /// <param name="tip"></param>
    /// <param name="obj"></param>
    public static void LogError(object tip, UnityEngine.Object obj = null)
    {
        if (openPrintError)
        {
            Debug.LogError(string.Format("{1}->Time:{0}", DateTime.Now, tip), obj);
        }
    }

    public static void LogErrorInEditor(object tip, UnityEngine.Object obj = null)
    {
        // Needs both the error switch and isEditor to be true.
        if (openPrintError && isEditor)
        {
            Debug.LogError(string.Format("{1}->Time:{0}", DateTime.Now, tip), obj);
        }
    }
    /// <summary>
    /// 异常日志输出
    /// </summary>
    /// <param name="ex"></param>
    /// <param name="obj"></param>
    public static void LogException(Exception ex, UnityEngine.Object obj = null)
    {
        // Passes the exception unchanged, with no time prefix, unlike the other methods.
        if (openPrintException)
        {
            Debug.LogException(ex, obj);
        }
    }
}
