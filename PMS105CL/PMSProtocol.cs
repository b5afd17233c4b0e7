/*
 * Describes one JSON message to or from the parking server, together with the callbacks its reply
 * goes to. The public fields are serialized, while the two PMSProtocolEvent delegates are
 * JsonIgnore, so they stay with the local request object and are never sent.
 */
using Newtonsoft.Json;

namespace PMS105CL
{
    public delegate void PMSProtocolEvent(PMSProtocol req, PMSProtocol res);

    /// <summary>
    /// One message between the client and the parking server; a reply carries the request's session_id.
    /// </summary>
    public class PMSProtocol
    {
        public const string PERMINANTE_SESSION_OF_AGENT = "agent";

        public string session_id;
        public string authtoken;
        public string command;
        public string request;
        public string response;

        [JsonIgnore]
        public PMSProtocolEvent dial_method;
        [JsonIgnore]
        public PMSProtocolEvent form_method;

        public PMSProtocol()
        {
        }

        public PMSProtocol(string session_id)
        {
            this.session_id = session_id;
        }

        /// <summary>
        /// Each read serializes the object again, so field changes made after one read appear in
        /// the next.
        /// </summary>
        [JsonIgnore]
        public string Message
            => this.JsonStringfy();

        public static PMSProtocol Analyze(string message)
            => message.JsonParse<PMSProtocol>();

        /// <summary>
        /// dial_method runs before form_method. Each one runs only when it is set, so a request
        /// with neither set is answered without effect.
        /// </summary>
        public void Reply(PMSProtocol req, PMSProtocol res)
        {
            dial_method?.Invoke(req, res);
            form_method?.Invoke(req, res);
        }
    }
}
