using test_program_for_Falcon;

namespace Knx.Sdk.Demos.DcaApp
{
    /// <summary>
    /// Writes a class's messages to the common log, each behind the class name.
    /// </summary>
    public class Logger
    {
        private readonly string name;

        public Logger(System.Type type)
        {
            name = type.Name;
        }

        public void Info(string message)
        {
            LogWrite.Add_log_common(name + ": " + message);
        }
    }
}
