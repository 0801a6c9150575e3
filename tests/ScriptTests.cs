/*
 * Runs small scene scripts frame by frame with keys held down, checking CharFinder's counts, the
 * table CreatePathRaw rebuilds, rotateMe's turns, the iTween samples and ParticleManager's pools.
 * Scripts that read a file get one written to a temporary path by Start, and Hold presses a key
 * for a number of frames.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The editor tools and small scripts in the example's scene, a frame at a time.</summary>
public class ScriptTests
{
	static MonoBehaviour Start(string script, params string[] lines)
	{
		Scene.Build();
		string file = Path.GetTempFileName();
		File.WriteAllText(file, string.Concat(lines));
		// The temporary file's path is handed to the script as its input file.
		MonoBehaviour added = Scene.Add(script, 1, file);
		Host.Start();
		return added;
	}

	static void Hold(KeyCode key, float seconds)
	{
		Input.held.Add(key);
		// The seconds are rounded to whole frames, so Hold(key, 1) steps 1 / FrameTime frames.
		for (int n = (int)Math.Round(seconds / Program.FrameTime); n > 0; n--) Host.Step(Program.FrameTime);
		Input.held.Remove(key);
	}

	static Dictionary<int, int> CharCounts()
	{
		// The counts live in a private static field, so they carry over from test to test unless
		// cleared.
		return (Dictionary<int, int>)typeof(CharFinder).GetField("chars", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
	}

	[Fact]
	public void CharFinderCountsAllButCommasAndAddsUpOnM()
	{
		CharCounts().Clear();
		Start("CharFinder", "ab,a\r\n", "\r\n", "é\r\n");
		// Both 'a's are counted; the comma is dropped, and each of the three lines adds one '\r'.
		Assert.Equal(2, CharCounts()['a']);
		Assert.Equal(3, CharCounts()['\r']);
		Assert.False(CharCounts().ContainsKey(','));

		Hold(KeyCode.M, Program.FrameTime * 2);
		// Holding M for two frames takes the count of 'a' from 2 to 4.
		Assert.Equal(4, CharCounts()['a']);
		Assert.Equal("ab\ré\n4 4", Debug.lines[Debug.lines.Count - 1]);
	}

	[Fact]
	public void CreatePathRawRebuildsTheTableKeepingOldValues()
	{
		PathRaw.data = new int[256, 1];
		PathRaw.data[3, 0] = 9;
		// The first value of a line picks the column it fills: "1\t5\t6" fills rows 0 to 2 of
		// column 1, and "0\t7" fills column 0.
		Start("CreatePathRaw", "1\t5\t6\n", "0\t7");
		Hold(KeyCode.U, Program.FrameTime);

		// The table gets one column per line, and an old value such as 9 at [3, 0] is kept.
		Assert.Equal(new[] { 256, 2 }, new[] { PathRaw.data.GetLength(0), PathRaw.data.GetLength(1) });
		Assert.Equal(new[] { 0, 7, 9 }, new[] { PathRaw.data[0, 0], PathRaw.data[1, 0], PathRaw.data[3, 0] });
		Assert.Equal(new[] { 1, 5, 6 }, new[] { PathRaw.data[0, 1], PathRaw.data[1, 1], PathRaw.data[2, 1] });
	}

	[Fact]
	public void CreatePathRawThrowsForARowPastTheLineCount()
	{
		PathRaw.data = null;
		Start("CreatePathRaw", "0\t1\n", "2\t1");
		// The second line names column 2 while only columns 0 and 1 exist, so the fill throws.
		Assert.Throws<IndexOutOfRangeException>(() => Hold(KeyCode.U, Program.FrameTime));
		// Column 1 is never written before the throw, so its cells still read -1.
		Assert.Equal(-1, PathRaw.data[0, 1]);
	}

	[Fact]
	public void RotateMeTurnsFortyFiveDegreesASecondAboutTheLocalAxis()
	{
		MonoBehaviour script = Start("rotateMe");
		Hold(KeyCode.Alpha2, 2);
		Hold(KeyCode.Alpha1, 1);
		// At 45 degrees a second, two seconds on one key and one on the other give Euler(45, 90,
		// 0).
		Assert.True(Quaternion.Angle(Quaternion.Euler(45, 90, 0), script.transform.rotation) < 0.1f);
		Hold(KeyCode.Alpha4, 1);
		Hold(KeyCode.Alpha5, 2);
		// Holding Alpha4 and Alpha5 for the same times undoes both turns.
		Assert.True(Quaternion.Angle(Quaternion.identity, script.transform.rotation) < 0.1f);
	}

	[Fact]
	public void ITweenSamplesReachTheirEndsInTwoSeconds()
	{
		MonoBehaviour move = Start("MoveSample");
		MonoBehaviour rotate = Scene.Add("RotateSample", 1);
		// Host.Start runs again so the second script added starts too.
		Host.Start();
		Assert.Equal(3, move.transform.localPosition.x);
		// KeyCode.None holds no real key; it only steps frames.
		Hold(KeyCode.None, 1);
		Assert.Equal(1.5f, move.transform.localPosition.x, 3);
		Hold(KeyCode.None, 1);
		Assert.Equal(0, move.transform.localPosition.x, 2);
		Assert.True(Quaternion.Angle(rotate.transform.rotation, Quaternion.Euler(90, 180, 270)) < 0.5f);
		Hold(KeyCode.None, 2);
		// By four seconds the move sample is back at x = 3.
		Assert.Equal(3, move.transform.localPosition.x, 2);
	}

	[Fact]
	public void ParticleManagerBuildsBattlePoolsOnlyInABattleRoom()
	{
		FieldInfo pool = typeof(ParticleManager).GetField("nukeParticles", BindingFlags.NonPublic | BindingFlags.Instance);
		ParticleManager manager = (ParticleManager)Start("ParticleManager");
		Singleton<GameManager>.Instance.battleRoom = false;
		manager.InitParticles();
		// Outside a battle room the nuke pool stays null; in one it is built with two entries.
		Assert.Null(pool.GetValue(manager));
		Singleton<GameManager>.Instance.battleRoom = true;
		manager.InitParticles();
		Assert.Equal(2, ((Array)pool.GetValue(manager)).Length);
	}
}
