/*
 * Turns the command line into a data function run. It loads the connector add-in into a host and
 * fills the host's preference from the first three arguments. Each later argument becomes an input
 * or an output, the protocol named by the fourth argument is run, and the outputs or the error are
 * printed, with exit codes 2, 1 and 0.
 */
using System;
using System.Collections.Generic;
using Seltezo.DataFunctionCore;
using Spotfire.Dxp.Application.Extension;
using Spotfire.Dxp.Data.DataFunctions;

namespace Example
{
    /// <summary>
    /// Does the host's part: loads the add-in, fills its preference page and runs one data function.
    /// Usage: Example.exe SERVER USER PASSWORD PROTOCOL [INPUT=VALUE | INPUT=V1,V2,...]... [OUTPUT | OUTPUT[]]...
    /// An input with a comma is a column; an output ending in [] is read as a column.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("Usage: Example.exe SERVER USER PASSWORD PROTOCOL [INPUT=VALUE | INPUT=V1,V2,...]... [OUTPUT | OUTPUT[]]...");
                return 2;
            }

            AddInHost host = new AddInHost();
            host.Load(new DataFunctionConnectorAddin());
            // GetPreference returns null when no preference of this type is registered, so this
            // call must come after Load.
            DataFunctionConnectorPreference preference = host.GetPreference<DataFunctionConnectorPreference>();
            preference.ServerAddress = args[0];
            preference.UserName = args[1];
            preference.Password = args[2];

            List<DataFunctionInput> inputs = new List<DataFunctionInput>();
            List<DataFunctionOutput> outputs = new List<DataFunctionOutput>();
            for (int i = 4; i < args.Length; i++)
            {
                // Only the first '=' splits: "a=b=c" gives input a with value "b=c", "n=1,2" gives
                // a column of "1" and "2", and "x=" gives an empty scalar.
                int equals = args[i].IndexOf('=');
                if (equals >= 0)
                {
                    string name = args[i].Substring(0, equals);
                    string value = args[i].Substring(equals + 1);
                    inputs.Add(value.Contains(",")
                        ? new DataFunctionInput(name, value.Split(','))
                        : new DataFunctionInput(name, value));
                }
                else if (args[i].EndsWith("[]"))
                {
                    // "rows[]" becomes a column output named "rows".
                    outputs.Add(new DataFunctionOutput(args[i].Substring(0, args[i].Length - 2), true));
                }
                else
                {
                    outputs.Add(new DataFunctionOutput(args[i], false));
                }
            }

            DataFunctionInvocation invocation = host.Execute(
                new DataFunctionDefinition(TypeIdentifierFactory.PipelinePilotExecutor, args[3]), inputs, outputs);
            if (invocation.Failed)
            {
                Console.Error.WriteLine("Error: " + invocation.ErrorMessage);
                return 1;
            }
            foreach (DataFunctionOutput output in outputs)
            {
                // A column output that is still null prints as nothing after the equals sign.
                Console.WriteLine(output.Name + " = " + (output.IsColumn ? string.Join(",", output.Column ?? new string[0]) : output.Value));
            }
            return 0;
        }
    }
}
