using System;
using System.Collections.Generic;
using System.Web;

internal static class Settings
{
	/// <summary>
	/// Only replaces an existing entry and never adds one; a null key or an absent entry returns
	/// false.
	/// </summary>
	public static bool TrySetValue(string key, object value)
	{
		try
		{
			key = key.Trim().ToLower();
			if (Settings.Values.ContainsKey(key))
			{
				Settings.Values[key] = value;
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	public static object GetValue(string key)
	{
		try
		{
			return Settings.GetValueOrDefault(key, string.Empty);
		}
		catch
		{
		}
		return string.Empty;
	}

	public static string GetString(string key)
	{
		try
		{
			return Settings.GetValueOrDefault(key, string.Empty).ToString();
		}
		catch
		{
		}
		return string.Empty;
	}

	public static int GetInt(string key)
	{
		try
		{
			return BelvoFen.Utils.ConvertOrDefault(Settings.GetValueOrDefault(key, 0), 0);
		}
		catch
		{
		}
		return 0;
	}

	public static long GetLong(string key)
	{
		try
		{
			return BelvoFen.Utils.ConvertOrDefault(Settings.GetValueOrDefault(key, 0L), 0L);
		}
		catch
		{
		}
		return 0L;
	}

	public static double GetDouble(string key)
	{
		try
		{
			return BelvoFen.Utils.ConvertOrDefault(Settings.GetValueOrDefault(key, 0.0), 0.0);
		}
		catch
		{
		}
		return 0.0;
	}

	public static bool GetBool(string key)
	{
		try
		{
			return BelvoFen.Utils.ConvertOrDefault(Settings.GetValueOrDefault(key, false), false);
		}
		catch
		{
		}
		return false;
	}

	public static object GetValueOrDefault(string key, object defaultValue)
	{
		try
		{
			key = key.Trim().ToLower();
			if (Settings.Values.ContainsKey(key))
			{
				object value = Settings.Values[key];
				// A stored null counts as absent, so the caller's default is returned instead.
				if (value != null)
				{
					return value;
				}
			}
		}
		catch
		{
		}
		return defaultValue;
	}

	/// <summary>
	/// Keys must be stored trimmed and lowercase, because every lookup normalizes its key that way
	/// before searching.
	/// </summary>
	public static Dictionary<string, object> Values = new Dictionary<string, object>();
}
