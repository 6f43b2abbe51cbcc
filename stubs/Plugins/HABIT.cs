// Stands in for the sound middleware's HABIT API: only the sound category ids that the SE controller names.
public static class HABIT
{
	public enum SoundCategory
	{
		CATEGORY_100,
		CATEGORY_BGM,
	}
}
