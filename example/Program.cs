/*
 * Turns on plain logs and editor mode, calls each DebugI method once, then drains iLog.threadMsgs
 * after three joined threads queue to it.
 */
using System;
using System.Threading;
using UnityEngine;

iLog.openPrintLog = true;
iLog.isEditor = true;

DebugI.Log("game loaded");
DebugI.LogWarning("low memory");
DebugI.LogError("save failed");
DebugI.LogException(new InvalidOperationException("no save slot"));
DebugI.LogWarningInEditor("editor only warning");
DebugI.LogErrorInEditor("editor only error");

var workers = new Thread[3];
for (int i = 0; i < workers.Length; i++)
{
	// Copies i so each thread logs its own number rather than the shared loop variable.
	int id = i;
	workers[i] = new Thread(() => DebugI.ThreadLog("worker " + id + " done"));
	workers[i].Start();
}
foreach (var worker in workers)
	worker.Join();

Console.WriteLine("Drained from iLog.threadMsgs:");
lock (iLog.threadMsgs)
{
	while (iLog.threadMsgs.Count > 0)
		Console.WriteLine(iLog.threadMsgs.Dequeue());
}
