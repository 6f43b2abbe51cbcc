/*
 * A component that holds an array of Shader references set in the inspector.
 */
using UnityEngine;


public class gdShaders : MonoBehaviour
{
#pragma warning disable
	[SerializeField]
	public Shader[]		shaders;
#pragma warning restore
}
