/*
 * Encodes a heartbeat request as UTF-8 bytes.
 */
using System.Text;

namespace CaldaNix.Internal.Protocol
{
    internal class HeartbeatMessage(string transactionId, int gameNo, long memberNo)
    {
        /// <summary>
        /// Fields are comma-joined in constructor-then-argument order; a null string, such as an
        /// unset OSType, becomes an empty field.
        /// </summary>
        public byte[] MakeReqHeartbeat(string osType, string gameVersion, string sdkVersion) => Encoding.UTF8.GetBytes(string.Join(",", transactionId, gameNo, memberNo, osType, gameVersion, sdkVersion));
    }
}
