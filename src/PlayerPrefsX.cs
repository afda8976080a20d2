using UnityEngine;
using System;
using System.Globalization;
using System.Text;

/// <summary>
/// Booleans and arrays on top of PlayerPrefs. A bool is kept as the int 1 or 0. An array is kept as
/// one string: its ArrayType number, then each element as "length:text", so any text fits. A missing
/// key (or one holding another type) reads as false or as an empty array.
/// </summary>
public class PlayerPrefsX
{
	public static void SetBool(string name, bool value) {
		PlayerPrefs.SetInt(name, value ? 1 : 0);
	}

	public static bool GetBool(string name) {
		return PlayerPrefs.GetInt(name) == 1;
	}

	public static void SetIntArray(string key, int[] intArray) {
		SetArray(key, ArrayType.Int32, Array.ConvertAll(intArray, i => i.ToString(CultureInfo.InvariantCulture)));
	}

	public static int[] GetIntArray(string key) {
		return Array.ConvertAll(GetArray(key, ArrayType.Int32), s => int.Parse(s, CultureInfo.InvariantCulture));
	}

	/// <summary>The stored array as it is; a new array of size filled with defaultValue only when the key is missing.</summary>
	public static int[] GetIntArray(string key, int defaultValue, int defaultSize) {
		if (PlayerPrefs.HasKey(key)) {
			return GetIntArray(key);
		}
		int[] intArray = new int[defaultSize];
		for (int i = 0; i < defaultSize; i++) {
			intArray[i] = defaultValue;
		}
		return intArray;
	}

	public static void SetFloatArray(string key, float[] floatArray) {
		SetArray(key, ArrayType.Float, Array.ConvertAll(floatArray, f => f.ToString("R", CultureInfo.InvariantCulture)));
	}

	public static float[] GetFloatArray(string key) {
		return Array.ConvertAll(GetArray(key, ArrayType.Float), s => float.Parse(s, CultureInfo.InvariantCulture));
	}

	public static void SetStringArray(string key, string[] stringArray) {
		SetArray(key, ArrayType.String, stringArray);
	}

	public static string[] GetStringArray(string key) {
		return GetArray(key, ArrayType.String);
	}

	private static void SetArray(string key, ArrayType type, string[] items) {
		StringBuilder text = new StringBuilder(((int)type).ToString(CultureInfo.InvariantCulture));
		text.Append('|');
		foreach (string item in items) {
			string value = item ?? string.Empty;
			text.Append(value.Length).Append(':').Append(value);
		}
		PlayerPrefs.SetString(key, text.ToString());
	}

	private static string[] GetArray(string key, ArrayType type) {
		string text = PlayerPrefs.GetString(key);
		string prefix = ((int)type).ToString(CultureInfo.InvariantCulture) + "|";
		if (!text.StartsWith(prefix, StringComparison.Ordinal)) {
			return new string[0];
		}
		System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
		int at = prefix.Length;
		while (at < text.Length) {
			int colon = text.IndexOf(':', at);
			int length = int.Parse(text.Substring(at, colon - at), CultureInfo.InvariantCulture);
			items.Add(text.Substring(colon + 1, length));
			at = colon + 1 + length;
		}
		return items.ToArray();
	}
}
