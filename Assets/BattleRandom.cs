/*
 * Wraps System.Random with a stored seed and an index counter.
 */
using System;

public class BattleRandom
{
	private Random random;

	private int seed;

	private int index;

	public bool useDebug;

	public BattleRandom(int seed)
	{
		Init(seed);
	}

	/// <summary>
	/// Init() rebuilds the generator from the stored seed and resets index to 0, so calling it
	/// again replays the same sequence.
	/// </summary>
	public void Init()
	{
		random = new Random(seed);
		index = 0;
	}

	public void Init(int seed)
	{
		this.seed = seed;
		Init();
	}
}
