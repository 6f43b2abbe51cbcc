/*
 * Declares an empty sealed component that also runs in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public sealed class bsProfiler : MonoBehaviour
{
}
