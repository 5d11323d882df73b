/*
 * Runs xUnit checks on the DebugI calls: each prints only while its iLog switch is on, the
 * InEditor calls also need isEditor, and ThreadLog queues and prints one line. Each test's
 * constructor redirects console output and resets the shared statics, and Dispose restores the
 * console.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

// The switches and the queue are shared static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class iLogTests : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();

	public iLogTests()
	{
		Console.SetOut(output);
		// Plain logs start off and the other levels on, and the queue is cleared because earlier
		// tests leave messages in it.
		iLog.openPrintLog = false;
		iLog.openPrintWarning = iLog.openPrintError = iLog.openPrintException = true;
		iLog.isEditor = false;
		iLog.threadMsgs.Clear();
	}

	public void Dispose() => Console.SetOut(console);

	// What the stand-in printed, one entry a line, each time stamp cut to "->Time:".
	string[] Lines() => output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries)
		.Select(line => Regex.Replace(line, "->Time:.+$", "->Time:")).ToArray();

	[Fact]
	public void Log_PrintsOnlyOnceSwitchedOn()
	{
		DebugI.Log("hidden");
		iLog.openPrintLog = true;
		DebugI.Log("loaded");
		// The first call is dropped, so only the message sent after switching on shows.
		Assert.Equal(new[] { "Log: loaded->Time:" }, Lines());
	}

	[Fact]
	public void WarningAndError_PrintUntilTheirSwitchIsOff()
	{
		DebugI.LogWarning("low");
		DebugI.LogError("lost");
		iLog.openPrintWarning = false;
		DebugI.LogWarning("hidden");
		// Errors still print with warnings off, so each level has its own switch.
		DebugI.LogError("still");
		iLog.openPrintError = false;
		DebugI.LogError("hidden");
		Assert.Equal(new[] { "Warning: low->Time:", "Error: lost->Time:", "Error: still->Time:" }, Lines());
	}

	[Fact]
	public void LogException_PassesTheExceptionUnchangedUntilSwitchedOff()
	{
		var ex = new InvalidOperationException("boom");
		DebugI.LogException(ex);
		iLog.openPrintException = false;
		DebugI.LogException(ex);
		// Exactly one line shows, holding the exception's own text with no time marker added.
		Assert.Equal(new[] { "Exception: " + ex }, Lines());
	}

	[Fact]
	public void InEditorCalls_NeedIsEditorAndTheirLevelSwitch()
	{
		DebugI.LogWarningInEditor("hidden");
		DebugI.LogErrorInEditor("hidden");
		iLog.isEditor = true;
		DebugI.LogWarningInEditor("w");
		DebugI.LogErrorInEditor("e");
		iLog.openPrintWarning = iLog.openPrintError = false;
		DebugI.LogWarningInEditor("hidden");
		DebugI.LogErrorInEditor("hidden");
		Assert.Equal(new[] { "Warning: w->Time:", "Error: e->Time:" }, Lines());
	}

	[Fact]
	public void ThreadLog_QueuesAndPrintsTheSameLineOnlyWhenLogIsOn()
	{
		DebugI.ThreadLog("hidden");
		Assert.Empty(iLog.threadMsgs);
		iLog.openPrintLog = true;
		DebugI.ThreadLog("job");
		var queued = Assert.Single(iLog.threadMsgs);
		Assert.Matches("^ThdLog:job->Time:.+$", (string)queued);
		// The console shows exactly the queued string after the Log prefix.
		Assert.Equal("Log: " + queued, output.ToString().Trim());
	}

	[Fact]
	public void ThreadLog_KeepsEveryMessageFromSeveralThreads()
	{
		iLog.openPrintLog = true;
		// All 100000 concurrent calls must land in the queue, with none lost.
		Parallel.For(0, 100000, i => DebugI.ThreadLog(i));
		Assert.Equal(100000, iLog.threadMsgs.Count);
	}
}
