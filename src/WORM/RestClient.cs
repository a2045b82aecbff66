/*
 * Callers set EndPoint, Method and PostData, call MakeRequest, then read statusCode and
 * statusMessage. Those fields keep their last values until the next call, so one instance can be
 * reused. A body is written only for a verb other than GET with non-empty PostData. The response
 * is always disposed after its body is read.
 */
using System.IO;
using System.Net;
using System.Text;

namespace WORM
{
    /// <summary>
    /// Sends one JSON request to the SOLAR web service. Every HTTP answer, an error status
    /// included, sets statusCode and statusMessage and returns the body; only a failed connection
    /// throws.
    /// </summary>
    public class RestClient
    {
        public string EndPoint;
        public HttpVerb Method;
        public string PostData;
        public int statusCode;
        public string statusMessage;

        public RestClient()
        {
            EndPoint = "";
            Method = HttpVerb.GET;
            PostData = "";
        }

        public string MakeRequest()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(EndPoint);
            request.Method = Method.ToString();
            request.ContentType = "application/json";
            request.ContentLength = 0;

            if (!string.IsNullOrEmpty(PostData) && Method != HttpVerb.GET)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(PostData);
                // The length counts UTF-8 bytes, not characters: "é" is one character but two
                // bytes.
                request.ContentLength = bytes.Length;
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                }
            }

            HttpWebResponse response;
            // For a 4xx or 5xx status, GetResponse throws a WebException that still carries the
            // response, and the filter below takes it. A failed connection has no response, so its
            // exception propagates.
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }

            using (response)
            {
                statusCode = (int)response.StatusCode;
                statusMessage = response.StatusDescription;
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
