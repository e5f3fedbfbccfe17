/*
 * Sends the given bytes as an HTTP POST to OrangeGameInfo.ServerUrl when an instance is
 * constructed, so ServerUrl must be set beforehand.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace CaldaNix.Internal.Network
{
    internal class OrangeLink(byte[] reqBytes, bool isAsync)
    {
        private static readonly HttpClient Client = new();
        private readonly Task<HttpResponseMessage> response = Client.PostAsync(OrangeGameInfo.ServerUrl, new ByteArrayContent(reqBytes));

        /// <summary>
        /// False while the request is still pending, and also if it faulted or was cancelled.
        /// </summary>
        public bool IsDone => response.IsCompletedSuccessfully;
    }
}
