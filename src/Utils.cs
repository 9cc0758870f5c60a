using System;
using System.Globalization;

namespace BelvoFen
{
	internal static class Utils
	{
		/// <summary>
		/// Converts the value to the type of the default, in the invariant culture; a null value or
		/// one that can't be converted returns the default.
		/// </summary>
		public static T ConvertOrDefault<T>(object value, T defaultValue)
		{
			try
			{
				return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
			}
			catch
			{
			}
			return defaultValue;
		}
	}
}
