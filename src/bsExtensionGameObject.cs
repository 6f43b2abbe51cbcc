/*
 * Finds the object itself or a descendant by exact name, inactive ones included, and returns the
 * first match in GetComponentsInChildren order, or null.
 */
using UnityEngine;
using System.Linq;

public static class bsExtensionGameObject {
    public static GameObject FindInChildren(this GameObject go, string name)
    {
        var transform = go.GetComponentsInChildren<Transform>(true)
                          .FirstOrDefault(n => n.gameObject.name == name);
        if (transform != null)
        {
            return transform.gameObject;
        }
        return null;
    }
}
