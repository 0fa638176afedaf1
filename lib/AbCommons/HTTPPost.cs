using System.IO;
using System.Net;
using System.Text;

namespace AbCommons
{
    /// <summary>
    /// Posts form data to a web address.
    /// </summary>
    public static class HTTPPost
    {
        /// <summary>
        /// Posts the form data (already escaped, "a=1&amp;b=2") to the address and returns the
        /// answer.
        /// </summary>
        public static HttpWebResponse GetResponseOfPOST2(System.Uri address, string postData, string user, string password)
        {
            var request = (HttpWebRequest)WebRequest.Create(address);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            var body = Encoding.UTF8.GetBytes(postData);
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            return (HttpWebResponse)request.GetResponse();
        }
    }
}
