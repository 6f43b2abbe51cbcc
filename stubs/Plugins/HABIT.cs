// Stands in for the sound middleware's category ids (namespace HABIT) that bsSoundSEController names.
namespace HABIT
{
	public enum SoundCategory
	{
		CATEGORY_100,
		CATEGORY_BGM
	}
}
