/*
 * Empty MonoBehaviour base shared by the battle unit components.
 */
using UnityEngine;

public abstract class dunUnitBase : MonoBehaviour
{
}
