// Stands in for the Standard Assets image effect DepthOfField34 (depth of field on a camera). Nothing is rendered headless; only its enabled switch is used.
using UnityEngine;

public class DepthOfField34 : MonoBehaviour
{
}
