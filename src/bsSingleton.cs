/*
 * Holds one shared instance per type argument. CreateInstance makes it only when it is absent,
 * UpdateInstance replaces it, and DestroyInstance clears it.
 */
using System;

[Serializable()]
public class bsSingleton<T_> where T_ : class, new()
{
	public static T_ Instance { get; private set; }

	protected bsSingleton() {}

	public static void CreateInstance()
	{
		if(Instance == null)
		{
			Instance = new T_();
		}
	}

	public static void UpdateInstance( T_ newInstance )
	{
		Instance = newInstance;
	}

	public static void DestroyInstance()
	{
		if(Instance != null)
		{
			Instance = null;
		}
	}
}
