// Stand-in for SQL Server: the SQL Server column type each MariaDB result column is sent as.
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Columns
    {
        // NOT NULL columns go as fixed-length types (int, bit, float, datetime), nullable ones as their N forms.
        // BIGINT (and COUNT(*)) stays bigint, BIGINT UNSIGNED is decimal(20,0); BOOLEAN/TINYINT(1) and BIT(1) are bit; TINYINT is tinyint (0..255);
        // DATE/DATETIME/TIMESTAMP are datetime; text of every kind is nvarchar, binary of every kind varbinary.
        public static TdsType TypeOf(MySqlDbColumn c)
        {
            bool nullable = c.AllowDBNull ?? true;
            TdsType Fixed(byte notNull, byte n, int length) =>
                nullable ? new TdsType { Type = n, Length = length } : new TdsType { Type = notNull, Length = length, Nullable = false };
            int size = c.ColumnSize ?? int.MaxValue;
            TdsType Variable(byte type, int max) =>
                new TdsType { Type = type, Length = size <= max ? System.Math.Max(size, 1) * (type == 0xE7 ? 2 : 1) : 0xFFFF, Nullable = nullable };
            switch (c.ProviderType)
            {
                case MySqlDbType.Bool:
                    return Fixed(0x32, 0x68, 1);
                case MySqlDbType.Bit:
                    return c.ColumnSize == 1 ? Fixed(0x32, 0x68, 1) : Fixed(0x7F, 0x26, 8);
                case MySqlDbType.Byte:
                case MySqlDbType.UByte:
                    return Fixed(0x30, 0x26, 1);
                case MySqlDbType.Int16:
                    return Fixed(0x34, 0x26, 2);
                case MySqlDbType.UInt16:
                case MySqlDbType.Int24:
                case MySqlDbType.UInt24:
                case MySqlDbType.Int32:
                case MySqlDbType.Year:
                    return Fixed(0x38, 0x26, 4);
                case MySqlDbType.UInt32:
                case MySqlDbType.Int64:
                    return Fixed(0x7F, 0x26, 8);
                case MySqlDbType.UInt64:
                    return new TdsType { Type = 0x6A, Length = 13, Precision = 20, Nullable = nullable };
                case MySqlDbType.Float:
                    return Fixed(0x3B, 0x6D, 4);
                case MySqlDbType.Double:
                    return Fixed(0x3E, 0x6D, 8);
                case MySqlDbType.DateTime:
                case MySqlDbType.Timestamp:
                case MySqlDbType.Date:
                case MySqlDbType.Newdate:
                    return Fixed(0x3D, 0x6F, 8);
                case MySqlDbType.Time:
                    return new TdsType { Type = 0x29, Scale = 7, Nullable = nullable };
                case MySqlDbType.Decimal:
                case MySqlDbType.NewDecimal:
                {
                    int precision = System.Math.Clamp(c.NumericPrecision ?? 38, 1, 38);
                    int scale = System.Math.Clamp(c.NumericScale ?? 0, 0, precision);
                    int length = precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;
                    return new TdsType { Type = 0x6A, Length = length, Precision = (byte)precision, Scale = (byte)scale, Nullable = nullable };
                }
                case MySqlDbType.Null:
                    return new TdsType { Type = 0x26, Length = 4 };
            }
            return c.DataType == typeof(byte[]) ? Variable(0xA5, 8000) : Variable(0xE7, 4000);
        }
    }
}
