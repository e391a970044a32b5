using Spotfire.Dxp.Application.Extension;

namespace Seltezo.DataFunctionCore
{
    /// <summary>
    /// The settings page of the connector: the server and the account PipelinePilotExecutor logs in
    /// with. The host creates the one instance when the add-in registers it.
    /// </summary>
    public class DataFunctionConnectorPreference : CustomPreference
    {
        /// <summary>
        /// The server's address, e.g. http://127.0.0.1:9944; the SDK completes the locator path.
        /// </summary>
        public string ServerAddress { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
