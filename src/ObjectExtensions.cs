/*
 * Reflection helpers that turn enum values and objects with Display-attributed properties into
 * localized text, plus a byte-count formatter.
 */
namespace AMT;

public static class ObjectExtensions
{
    /// <summary>
    /// Returns the localized Display name of an enum member, or its plain ToString when no single
    /// matching member or attribute exists; a non-enum struct throws ArgumentException.
    /// </summary>
    public static string GetTranslatedName<T>(this T enumerationValue)
    where T : struct
    {
        Type type = enumerationValue.GetType();
        if (!type.IsEnum)
        {
            throw new ArgumentException("EnumerationValue must be of Enum type", "enumerationValue");
        }

        var memberInfo = type.GetMember(enumerationValue.ToString());
        if (memberInfo != null && memberInfo.Length > 0)
        {
            var attribs = memberInfo[0].GetCustomAttributes(typeof(DisplayAttribute), false);
            if (attribs != null && attribs.Length > 0)
            {
                return ((DisplayAttribute)attribs[0]).GetName();
            }
        }

        //Fallback
        return enumerationValue.ToString();
    }

    /// <summary>
    /// Lazily yields one (display name, value text) pair per public property, turning null values
    /// into empty strings. Every property must carry exactly one Display attribute, because
    /// Single() throws otherwise.
    /// </summary>
    public static IEnumerable<KeyValuePair<string, string>> ToPropertiesArray(this object _object)
    {
        var properties = _object.GetType().GetProperties();



        foreach (var prop in properties)
        {
            string displayName = prop.GetCustomAttributes(typeof(DisplayAttribute), true)
        .Cast<DisplayAttribute>()
        .Single().GetName();

            // Any collection property other than string is cast to a dictionary of Disk and
            // flattened. Each disk's own pairs are yielded in place of the property, and the
            // property's display name is not used.
            if (typeof(IEnumerable).IsAssignableFrom(prop.PropertyType) && prop.PropertyType != typeof(string))
            {
                var propValue = (IDictionary<string, Disk>)prop.GetValue(_object);
                foreach (var value in propValue)
                {

                    foreach (var item in value.Value.ToPropertiesArray())
                    {
                        yield return item;
                    }

                }
                continue;
            }

            yield return new KeyValuePair<string, string>(displayName, prop.GetValue(_object)?.ToString() ?? "");
        }
    }

    /// <summary>
    /// Null gives an empty string. Otherwise divides by 1024 until the value is below 1024 or the
    /// last suffix is reached, e.g. 1536 becomes 1.5 and prints as 1.50 KB.
    /// </summary>
    public static string FormatByteSize(this ulong? bytes)
    {
        if (!bytes.HasValue)
        {
            return string.Empty;

        }
        string[] suf = { "B", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" }; //Longs run out around EB

        var place = 0;
        double num = bytes.GetValueOrDefault();
        while (num >= 1024 && place < suf.Length - 1)
        {
            num /= 1024;
            place++;
        }
        return $"{num:N2} {suf[place]}";
    }
}
