/*
 * Abstract base for input events; the protected constructor allows creation only through
 * subclasses.
 */
using UnityEngine;

public abstract class dunEventInp : dunEvent
{
	protected dunEventInp() { }
}
