// Stands in for the editor plug-in's CustomEditorClass attribute, which names a data table class (and its row classes) in the table editor's menu.
using System;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public class CustomEditorClass : Attribute
{
	/// <summary>The menu path shown in the table editor.</summary>
	public readonly string name;

	public CustomEditorClass(string name) { this.name = name; }
}
