// Stand-in for the host's API: the input values and output parameters of one data function run.

namespace Spotfire.Dxp.Data.DataFunctions
{
    /// <summary>
    /// An input parameter's value: a single value or a column of values, as text.
    /// </summary>
    public sealed class DataFunctionInput
    {
        public DataFunctionInput(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public DataFunctionInput(string name, string[] column)
        {
            Name = name;
            Column = column;
        }

        public string Name { get; }

        /// <summary>
        /// The single value; null when the input is a column.
        /// </summary>
        public string Value { get; }

        /// <summary>
        /// The column's values; null when the input is a single value.
        /// </summary>
        public string[] Column { get; }

        public bool IsColumn => Column != null;
    }

    /// <summary>
    /// An output parameter for the executor to set: a single value or a column of values.
    /// </summary>
    public sealed class DataFunctionOutput
    {
        public DataFunctionOutput(string name, bool isColumn)
        {
            Name = name;
            IsColumn = isColumn;
        }

        public string Name { get; }

        public bool IsColumn { get; }

        public string Value { get; set; }

        public string[] Column { get; set; }
    }
}
