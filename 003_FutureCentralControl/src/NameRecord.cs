using System;

internal sealed class NameRecord : Variant
{
    // Field for the name text
    private string message_;

    // Getter method
    public string Name()
    {
        return message_;
    }

    // Setter method
    public void Text(string value)
    {
        message_ = value;
    }

    // Value of the record is its name text
    public override object Value
    {
        get
        {
            return Name();
        }
        set
        {
            // A null value is stored as null; a non-string value throws InvalidCastException.
            Text((string)value);
        }
    }

    public override Variant CopyFrom(Variant record)
    {
        SetTypeId(record.GetDeclaredTypeId()); // Ensure type ID consistency
        // Only type ids 2 and 7 are accepted; any other id throws, after the type id above has
        // already been overwritten.
        switch (record.GetTypeId())
        {
            case 2:
                message_ = ((NameRecord)record).message_;
                break;
            case 7:
                message_ = (string)((DecimalVariant)record).getobjectvalue_();
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }

    // Clone method to create a copy of the record
    public override Variant Clone()
    {
        NameRecord newRecord = new NameRecord
        {
            message_ = this.message_
        };

        // The clone keeps the declared type id.
        newRecord.SetTypeId(this.GetDeclaredTypeId());
        return newRecord;
    }
}
