/*
 * Attaches one or more display strings to enum fields and reads them back by index through
 * extension methods. ToLabel finds the enum field by the value's name through reflection and takes
 * its first bsEnumLabelAttribute. It returns the label at the index, or logs an error and returns
 * an empty string.
 */
using System;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
public class bsEnumLabelAttribute : Attribute
{
    public bsEnumLabelAttribute(params string[] labels)
    {
        Labels = labels;
    }
    
    public string[] Labels{ get; private set; }
}

public static class bsEnumLabelExtension
{
    public static string ToLabel(this Enum value)
    {
        return value.ToLabel(0);
    }

    public static string ToLabel(this Enum value, int index)
    {
        bsEnumLabelAttribute attr = GetEnumLabelAttribute(value);
        // A field without the attribute, or an index at or past the label count, falls through to
        // the error; labels {"A","B"} with index 1 give "B".
        if(attr != null && attr.Labels.Length > index )
        {
            return attr.Labels[index];
        }
        UnityEngine.Debug.LogError(string.Format("not found [bsEnumLabelAttribute]type={0},name={1},index={2}",value.GetType(),Enum.GetName(value.GetType(),value),index));
        return string.Empty;
    }

    private static bsEnumLabelAttribute GetEnumLabelAttribute(Enum value)
    {
        Type type = value.GetType();
        string name = Enum.GetName(type, value);
        bsEnumLabelAttribute[] attrs = (bsEnumLabelAttribute[])type.GetField(name).GetCustomAttributes(typeof(bsEnumLabelAttribute), false);
        if (attrs.Length > 0)
        {
            return attrs[0];
        }

        return null;
    }
}
