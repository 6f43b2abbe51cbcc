/*
 * Sealed class with no members, so it holds no state or behaviour.
 */
using UnityEngine;

public sealed class dunEventAdapter
{

}
