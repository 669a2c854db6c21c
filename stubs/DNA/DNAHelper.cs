// Stand-in for the vendor's licence server client: the server can't be reached from this build, so every activation is refused.
using System.Text;

namespace GarneLin.DNA.Frontend
{
    public static class DNAHelper
    {
        public static int Activate(string productKey, string activationCode, string password, string email, StringBuilder message, bool multiUser)
        {
            message.Append("The licence server refused activation code ").Append(activationCode).Append(": this build has no licence server.");
            return 0;
        }
    }
}
