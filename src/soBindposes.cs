/*
 * ScriptableObject asset that stores an array of 4x4 matrices.
 */
using UnityEngine;

public sealed class soBindposes : ScriptableObject
{
    public Matrix4x4[] matrix;
}
