using System;

// The error IntelHexImage throws for a malformed record; its message names the record.
internal sealed class record_exception : Exception
{
    public record_exception(string message) : base(message)
    {
    }
}
