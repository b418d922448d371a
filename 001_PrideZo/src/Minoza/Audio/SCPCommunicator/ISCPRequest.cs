/*
 * Declares a request's endpoint, method, content type, keep-alive flag and body key/value pairs,
 * plus whether it needs a token.
 */
using System.Collections.Generic;

namespace Minoza.Audio.SCPCommunicator
{
    interface ISCPRequest
    {
        string EndPoint { get; }

        string Method { get; }
        string ContentType { get; }

        bool KeepAlive { get; }

        IDictionary<string, string> BodyContents { get; }

        bool IsNeededToken();

    }
}
