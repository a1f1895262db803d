// Stand-in for the framework's application information: name and version of the running program's assembly.
using System.Reflection;

namespace VALLAREX.BasisApplicationLayer.ApplicationInformation
{
    public class CApplicationInformation
    {
        private readonly AssemblyName name = Assembly.GetExecutingAssembly().GetName();

        public string ApplicationName { get { return name.Name; } }

        public string ApplicationVersion { get { return name.Version.ToString(); } }
    }
}
