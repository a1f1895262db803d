// Stand-in for the access-code service: keeps what is typed for the life of the process and grants nothing.
namespace VALLAREX.BasisApplicationLayer.Security
{
    public enum UserLevel
    {
        Customer,
        Service,
        Expert,
        Developer
    }

    public class Security
    {
        private static readonly SecuritySet shared = new SecuritySet();

        public SecuritySet AllSecurity { get { return shared; } }
    }

    public class SecuritySet
    {
        public string UserMailAdr = "", UserSecurityCode = "", UserOneDaySecurityMail = "", UserOneDaySecurityCode = "";
        public readonly ReportingRights ReportingAccess = new ReportingRights();

        public UserLevel UserLevel { get { return UserLevel.Customer; } }

        public bool OneDayAccess { get { return false; } }
    }

    public class ReportingRights
    {
        public bool RuntimeDataAdmin { get { return false; } }
    }
}
