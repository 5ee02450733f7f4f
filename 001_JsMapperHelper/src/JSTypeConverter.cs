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
        // Invariant culture without thousands separators, so text like "1,5" stays quoted.
        var isFloat = float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out floatValue);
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

      return string.Format(@"'{0}'", value);
    }

    public static string GetJsType(this Type obj)
    {
      if (obj == typeof(string))
        return "string";

      // Types not listed here, such as double or byte, fall through to "object".
      if (obj == typeof(int) || obj == typeof(float) || obj == typeof(decimal) || obj == typeof(long) || obj == typeof(short))
        return "number";

      if (obj == typeof(bool))
        return "boolean";

      return "object";
    }
  }
}
