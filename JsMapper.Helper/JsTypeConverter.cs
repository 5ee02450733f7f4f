using System;
using System.Globalization;

namespace JsMapper.Helper
{
  public static class JsTypeConverter
  {
    public static string ToJsFormatted(this object obj)
    {
      var value = Convert.ToString(obj, CultureInfo.InvariantCulture);

      // js float reading
      {
        float floatValue;
        // Invariant culture without thousands separators or surrounding spaces, so text like "1,5"
        // or " 1" stays quoted.
        var isFloat = float.TryParse(value, NumberStyles.Float & ~NumberStyles.AllowLeadingWhite & ~NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out floatValue);
        if (isFloat)
          return value;
      }

      // js bool reading
      {
        bool boolValue;
        var isBool = bool.TryParse(value, out boolValue);
        // Boolean ToString gives "True"/"False", which script would not read as literals.
        if (isBool)
          return value.ToLower();
      }

      return value.ToJsString();
    }

    /// <summary>
    /// Quotes text as a script string literal, escaping backslash and apostrophe.
    /// </summary>
    public static string ToJsString(this string value)
    {
      return string.Format(@"'{0}'", value.Replace(@"\", @"\\").Replace("'", @"\'"));
    }

    public static string GetJsType(this Type obj)
    {
      if (obj == typeof(string))
        return "string";

      if (obj == typeof(int) || obj == typeof(float) || obj == typeof(double) || obj == typeof(decimal) || obj == typeof(long) || obj == typeof(short) || obj == typeof(byte))
        return "number";

      if (obj == typeof(bool))
        return "boolean";

      return "object";
    }
  }
}
