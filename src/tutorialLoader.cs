/*
 * Scene loader with no work: Setup only logs, and IsComplete always reports done.
 */
using UnityEngine;

public class tutorialLoader : bsSceneLoader
{
    public tutorialLoader()
    {
    }
    
    public void Setup()
    {
        Debug.Log((object)"Loader Setup");
    }

    public void Update()
    {
    }

    public bool IsComplete()
    {
        return true;
    }
}
