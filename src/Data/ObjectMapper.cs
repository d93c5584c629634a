using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace App.Reports
{
    /// <summary>
    /// Value conversions, and property copies between entities and web-service types. A null or
    /// DBNull value, or one that does not convert, gives the type's empty value ("" or 0).
    /// </summary>
    internal sealed class ObjectMapper
    {
        internal static string ToText(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The licence calls' name for ToText.</summary>
        internal static string Map(object value) { return ToText(value); }

        internal static int ToInt32(object value) { return (int)(ConvertTo(value, typeof(int), true) ?? 0); }
        // The licence calls' names for ToInt32.
        internal static int ToInt(object value) { return ToInt32(value); }
        internal static int ToNumber(object value) { return ToInt32(value); }

        internal static decimal ToDecimal(object value) { return (decimal)(ConvertTo(value, typeof(decimal), true) ?? 0m); }

        internal static double ToDouble(object value) { return (double)(ConvertTo(value, typeof(double), true) ?? 0d); }

        internal static DateTime ToDateTime(object value, DateTime fallback)
        {
            return (DateTime?)ConvertTo(value, typeof(DateTime?), true) ?? fallback;
        }

        /// <summary>An editor's value as a date, null when it holds none.</summary>
        internal static DateTime? ConvertValue(object value) { return (DateTime?)ConvertTo(value, typeof(DateTime?), true); }

        /// <summary>
        /// Copies each property of the source onto the target's writable property of the same name
        /// (matched regardless of case when no exact match exists), except the excluded names and
        /// values that do not convert to the target's type. Returns the target.
        /// </summary>
        internal static T CopyProperties<T>(T target, object source, string[] excluded)
        {
            if (target == null || source == null)
                return target;
            PropertyInfo[] sourceProperties = source.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (PropertyInfo property in target.GetType().GetProperties())
            {
                if (!property.CanWrite || property.GetIndexParameters().Length > 0 || (excluded != null && excluded.Contains(property.Name)))
                    continue;
                PropertyInfo from = sourceProperties.FirstOrDefault(p => p.Name == property.Name)
                    ?? sourceProperties.FirstOrDefault(p => string.Equals(p.Name, property.Name, StringComparison.OrdinalIgnoreCase));
                if (from == null)
                    continue;
                object value = from.GetValue(source);
                if (value == null || property.PropertyType.IsInstanceOfType(value))
                    property.SetValue(target, value);
                else if (Convertible(value, property.PropertyType))
                {
                    try
                    {
                        property.SetValue(target, ConvertTo(value, property.PropertyType));
                    }
                    catch (Exception ex) when (IsConversionError(ex))
                    {
                    }
                }
            }
            return target;
        }

        private static bool Convertible(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            return (value is IConvertible || value is Guid) && (target.IsPrimitive || target.IsEnum || target == typeof(string)
                || target == typeof(decimal) || target == typeof(DateTime) || target == typeof(Guid));
        }

        /// <summary>
        /// Converts the value to the type (an enum, a nullable, a Guid from its text, any
        /// IConvertible). Null and DBNull give null for a nullable or reference type and the
        /// default otherwise; with lenient set, so does a value that does not convert.
        /// </summary>
        internal static object ConvertTo(object value, Type type, bool lenient = false)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            object empty = type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            if (value == null || value is DBNull || (value is string && ((string)value).Trim().Length == 0 && target != typeof(string)))
                return empty;
            if (target.IsInstanceOfType(value))
                return value;
            try
            {
                if (target.IsEnum)
                    return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, Convert.ToInt64(value));
                if (target == typeof(Guid))
                    return new Guid(value.ToString());
                if (target == typeof(string))
                    return Convert.ToString(value, CultureInfo.CurrentCulture);
                return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (lenient && IsConversionError(ex))
            {
                return empty;
            }
        }

        private static bool IsConversionError(Exception ex)
        {
            return ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException;
        }
    }

    /// <summary>Maps a web-service record onto a new entity, as ObjectMapper.CopyProperties.</summary>
    internal sealed class EntityMapper
    {
        internal static readonly EntityMapper O = new EntityMapper();

        internal T Map<T>(object source, string[] excluded) where T : new()
        {
            return ObjectMapper.CopyProperties(new T(), source, excluded);
        }
    }

    internal sealed class ReflectionHelper
    {
        internal static List<PropertyInfo> GetPropertyList(Type type) { return type.GetProperties().ToList(); }
    }

    internal sealed class DataTableConverter
    {
        /// <summary>
        /// A table named after the type, a row per item. The columns are the named properties
        /// when onlyNamed is set, and the type's other properties otherwise.
        /// </summary>
        internal static DataTable ToDataTable<T>(List<T> items, bool onlyNamed, string[] names)
        {
            var table = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties().Where(p => names.Contains(p.Name) == onlyNamed).ToArray();
            foreach (PropertyInfo property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            foreach (T item in items)
                table.Rows.Add(properties.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            return table;
        }
    }
}
