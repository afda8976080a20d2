/*
 * Holds a start value, an end value and an index, all set by the constructor.
 */
using System;

[System.Serializable]
public class ThreadData
{
    public int end;
    public int Index;
    public int start;

    public ThreadData(int start, int end, int i)
    {
        this.start = start;
        this.end = end;
        this.Index = i;
    }
}
