using System;
using System.Reflection;

namespace ZenbeNia.Utils
{
  public class PropertyUtil
  {
    /// <summary>
    /// Sets a public property by name from a string using reflection. Enum properties go through
    /// Enum.Parse; all other types go through Convert.ChangeType, so "3" becomes 3 for an int
    /// property.
    /// </summary>
    public static void setPropertyValue(object objectToSetState, string property, string value)
    {
      PropertyInfo PropertyInfoObject = objectToSetState.GetType().GetProperty(property);

      if (PropertyInfoObject.PropertyType.IsEnum)
      {
        PropertyInfoObject.SetValue(objectToSetState, Enum.Parse(PropertyInfoObject.PropertyType, value), null);
      }
      else
      {
        PropertyInfoObject.SetValue(objectToSetState, Convert.ChangeType(value, PropertyInfoObject.PropertyType), null);
      }
    }
  }
}
