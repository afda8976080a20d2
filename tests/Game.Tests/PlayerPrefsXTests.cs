/*
 * Checks that PlayerPrefsX returns string, int and float arrays and bools exactly as stored,
 * including separator-like characters, newlines, empty strings and extreme values. It also checks
 * what missing or mismatched keys read as. Each test clears PlayerPrefs first.
 */
using UnityEngine;
using Xunit;

public class PlayerPrefsXTests
{
    [Fact]
    public void ArraysAndBoolsComeBackAsTheyWereStored()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefsX.SetStringArray("s", new[] { "", "a:b|c", "two\nlines", "5:x" });
        PlayerPrefsX.SetIntArray("i", new[] { -3, 0, 2147483647 });
        PlayerPrefsX.SetFloatArray("f", new[] { 0.1f, -7.25f, 1e-8f });
        PlayerPrefsX.SetBool("b", true);
        Assert.Equal(new[] { "", "a:b|c", "two\nlines", "5:x" }, PlayerPrefsX.GetStringArray("s"));
        Assert.Equal(new[] { -3, 0, 2147483647 }, PlayerPrefsX.GetIntArray("i"));
        Assert.Equal(new[] { 0.1f, -7.25f, 1e-8f }, PlayerPrefsX.GetFloatArray("f"));
        Assert.True(PlayerPrefsX.GetBool("b"));
        PlayerPrefsX.SetBool("b", false);
        Assert.False(PlayerPrefsX.GetBool("b"));
    }

    [Fact]
    public void MissingKeysReadAsFalseAndEmptyArrays()
    {
        PlayerPrefs.DeleteAll();
        Assert.False(PlayerPrefsX.GetBool("none"));
        Assert.Empty(PlayerPrefsX.GetStringArray("none"));
        Assert.Empty(PlayerPrefsX.GetFloatArray("none"));
        PlayerPrefsX.SetIntArray("ints", new[] { 1 });
        // An int array read back as floats yields an empty array, so the read must match the
        // stored type.
        Assert.Empty(PlayerPrefsX.GetFloatArray("ints"));
    }

    /// <summary>
    /// GetIntArray with value 7 and size 3 gives three 7s only for a missing key. A stored array,
    /// even an empty one, comes back as stored.
    /// </summary>
    [Fact]
    public void GetIntArrayFillsTheDefaultOnlyWhenTheKeyIsMissing()
    {
        PlayerPrefs.DeleteAll();
        Assert.Equal(new[] { 7, 7, 7 }, PlayerPrefsX.GetIntArray("SA_inf", 7, 3));
        PlayerPrefsX.SetIntArray("SA_inf", new[] { 1, 0 });
        Assert.Equal(new[] { 1, 0 }, PlayerPrefsX.GetIntArray("SA_inf", 7, 3));
        PlayerPrefsX.SetIntArray("SA_inf", new int[0]);
        Assert.Empty(PlayerPrefsX.GetIntArray("SA_inf", 7, 3));
    }
}
