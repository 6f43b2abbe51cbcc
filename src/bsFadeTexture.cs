/*
 * Gives a UITexture a small black texture and keeps it, with its BoxCollider, sized to the view of
 * the nearest UIRoot's panel. Awake builds the texture, sizes it once and subscribes Resize to
 * screen resizes. OnDestroy unsubscribes and destroys the texture it made.
 */
using UnityEngine;
using System;

public sealed class bsFadeTexture : MonoBehaviour 
{
	Texture2D	texture;

    void Awake()
    {
		// 1ピクセル分のサCプ{作成するとサイズがおかしくなるから
		// 2にすると何故かなる時がある。（全部黒い時）
        texture = new Texture2D(2,2, TextureFormat.ARGB32, false);
        for (int y = 0; y < texture.height; ++y)
            for (int x = 0; x < texture.width; ++x)
                texture.SetPixel(x, y, Color.black);
        texture.Apply();

        var uiTexture = GetComponent<UITexture>();
        uiTexture.mainTexture = texture;

        Resize();

        UICamera.onScreenResize += Resize;
    }

    void OnDestroy()
    {
        UICamera.onScreenResize -= Resize;

        UnityEngine.Object.Destroy(texture);
        texture = null;
    }
    
    void Resize()
    {
        var uiRoot = NGUITools.FindInParents<UIRoot>(gameObject);
        var uiPanel = uiRoot.GetComponent<UIPanel>();
        var uiTexture = GetComponent<UITexture>();

        Vector2 size = uiPanel.GetViewSize();
        // Adding 0.5 before the int cast rounds positive sizes to the nearest pixel, e.g. 1279.6
        // becomes 1280; the collider keeps the unrounded size.
        uiTexture.width = (int)(size.x + 0.5f);
        uiTexture.height = (int)(size.y + 0.5f);

        var boxCollider = GetComponent<BoxCollider>();
        boxCollider.size = new Vector3(size.x, size.y, 0);
    }    
}
