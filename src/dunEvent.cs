/*
 * Abstract base for events, holding an event id, serial and index.
 */
using System;

public abstract class dunEvent
{
	public EventId EventId { get; set; }

	public int Serial { get; set; }

    public int Index { get; set; }
}
