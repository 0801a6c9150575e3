/*
 * Game event value type whose constructors accept their arguments but store none of them.
 */
using System;
using Base;

#pragma warning disable
public struct GameEvent
{
	public GameEvent(GameEvent oldEvent)
	{
	}

	public GameEvent(GameEventType gameEventType, DateTime endTime)
	{
	}

	public GameEvent(GameEventType gameEventType, DateTime endTime, int id)
	{
	}
}
