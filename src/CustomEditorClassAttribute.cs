/// <summary>
/// Label that the table editor shows for a table class or one of its members.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.All)]
public class CustomEditorClassAttribute : System.Attribute
{
	public CustomEditorClassAttribute(string label)
	{
		this.Label = label;
	}

	public string Label { get; private set; }
}
