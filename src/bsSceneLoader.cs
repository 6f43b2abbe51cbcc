/// <summary>
/// Scene loader made by bsSceneLoaderFactory. bsScene calls Setup once, then Update once a frame
/// until IsComplete, and shows the scene's exe object after that.
/// </summary>
public interface bsSceneLoader
{
	void Setup();
	void Update();
	bool IsComplete();
}
