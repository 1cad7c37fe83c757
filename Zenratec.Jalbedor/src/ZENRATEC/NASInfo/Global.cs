/*
 * Holds values shared across the whole process: a run flag on threadIndex, firmware version bounds
 * written as dotted strings, user-facing message texts, and an integer CGI timeout. Every member
 * is a public static field that is neither readonly nor const. Any code can therefore read or
 * reassign it, and later readers everywhere see the change. No method here reads or compares these
 * values.
 */
using System.Threading;
using System.ServiceProcess;

namespace ZENRATEC.NASInfo
{
    public class threadIndex
    {
        /// <summary>
        /// Starts true and is one value shared by all code in the process. It has no locking or
        /// volatile marking of its own.
        /// </summary>
        public static bool runIndex = true;
    }

    public class Global
    {
        /// <summary>
        /// Bounds come in Start/End pairs per product line and are kept as strings, not parsed
        /// versions. An end value uses 9999 as its last part: 6.0.9999 sits above every 6.0.x build
        /// whose last number is smaller.
        /// </summary>
        public static string firmwareTsSmbStart = "3.9.9999";
        public static string firmwareTsSmbEnd = "6.0.9999";

        public static string firmwareTsHeroStart = "4.5.0";
        public static string firmwareTsHeroEnd = "6.0.9999";

        /// <summary>
        /// The same pairing applies here, running from 1.1.0 to 2.2.9999.
        /// </summary>
        public static string firmwareEsStart = "1.1.0";
        public static string firmwareEsEnd = "2.2.9999";
        /// <summary>
        /// string connectionOK: Connection is Ok and model is support.
        /// </summary>
        public static string connectionOK = "OK";
        /// <summary>
        /// string modelNotSupport: Model not support.
        /// </summary>
        public static string modelNotSupport = "Model Not Supported";
        /// <summary>
        /// string connectionTimeout: Connection is timeout, NAS might be busy or network is busy.
        /// </summary>
        public static string connectionTimeout = "Connection Timeout: NAS could be busy now.";
        /// <summary>
        /// string modelNotSupport1: This is model selection information.
        /// </summary>
        public static string modelNotSupport1 = "(not support)";
        /// <summary>
        /// string tryConnect: Program not tried to connect to destination yet.
        /// </summary>
        public static string tryConnect = "Try to Connect";

        /// <summary>
        /// Like modelNotSupport and modelNotSupport1, each condition has two texts: a full status
        /// line and a short parenthesized tag. firmwareNotSupport1 holds the same text as
        /// modelNotSupport1.
        /// </summary>
        public static string firmwareNotSupport = "Firmware Not Supported";
        public static string firmwareNotSupport1 = "(not support)";

        public static string notFixedIP = "Not Fixed IP";

        public static string sslUsing = "Using";
        public static string sslNotUsing = "Not using";

        public static string authError = "Authentication failed. Please check your user name and password.";
        public static string notAdminError = "Failed to connect to the NAS. Make sure the user account has administrator privileges.";

        public static string connectionERROR = "Connection ERROR";
        public static string enterPORT = "Please enter port";
        public static string errorIPFormat = "IP format error";
        /// <summary>
        /// States the accepted range as 1 to 65535, the span of a nonzero TCP port number.
        /// </summary>
        public static string errorPortFormat = "Port should be between 1~65535";
        public static string enterIP = "Please enter IP";
        public static string enterUserName = "Please enter user name";

        public static string bISCSIService = "The iSCSI service is disabled, you must enable the service and then continue the operation. Do you want to enable it or cancel the operation?";
        public static string iSCSIServiceFailed = "The iSCSI service is failed to be enable";
        public static string NASExist = "The NAS is exist!! Do you want to change it?";
        public static string jalbeDorMessage = "Message";
        public static string modifyError = "Modify error";
        public static string removeError = "Remove error";
        public static string changeError = "Change error";

        public static string serviceRunning = "ZENRATEC SMI-S Provider is running!";
        public static string serviceNotRunning = "ZENRATEC SMI-S Provider is not running!";
        public static string documentationMSG = "ZENRATEC SMIS-S Provider Manager helps to add ZENRATEC Turbo NAS to SMI-S Provider. Find more information  in the documentation:";

        /// <summary>
        /// Ports 8097 and 9500 appear only as literal text in these messages, so moving to other
        /// ports means editing all three strings.
        /// </summary>
        public static string noNetworkInterface = "The Network port(8097 or 9500) are not available, please check and turn off the other application which using the 8097 or 9500 port";
        public static string noNetwork = "There is no network interface available, please check it";
        public static string partialNetworkInterfaceAccept = "The provider manager is scanning network interface: ";
        public static string partialNetworkInterfaceDeny = "The provider manager can not scan network interface: ";
        public static string partialNetworkInterfaceCheck = "Please check port(8097 and 9500) which other application is using";

        public static string checkPDFReader = "Can't open the file, please check there is any kind of PDF Reader installed";

        public static string registerServicePort = "Please register with Service Port!";
        public static string nasForceSSL = "NAS forced secure connection";

        /// <summary>
        /// Holds 60 with no unit stated in the code. Like the other fields it can be reassigned,
        /// which changes it for all later readers.
        /// </summary>
        public static int CGI_TIMEOUT = 60;

    }

}
