// Stand-in for the request signing helper of Amazon's Product Advertising API, which no package
// registry serves: written from its one caller, SearchImagesForm.SearchAmazon.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace AmazonProductAdvtApi
{
    /// <summary>
    /// Adds the access key, associate tag and a UTC timestamp to a request's parameters and signs
    /// the canonical request (GET, host, path and the parameters sorted by name, each name and
    /// value RFC 3986 encoded) with an HMAC-SHA256 of the secret key.
    /// </summary>
    public class SignedRequestHelper
    {
        private const string RequestPath = "/onca/xml";

        private readonly string accessKeyId;
        private readonly string associateTag;
        private readonly string endPoint;
        private readonly HMACSHA256 signer;

        public SignedRequestHelper(string accessKeyId, string secretKey, string associateTag, string endPoint)
        {
            this.accessKeyId = accessKeyId;
            this.associateTag = associateTag;
            this.endPoint = endPoint.ToLowerInvariant();
            this.signer = new HMACSHA256(Encoding.UTF8.GetBytes(secretKey));
        }

        /// <summary>
        /// Returns the request address, its Signature parameter last.
        /// </summary>
        public string Sign(IDictionary<string, string> request)
        {
            var parameters = new SortedDictionary<string, string>(request, StringComparer.Ordinal);
            parameters["AWSAccessKeyId"] = accessKeyId;
            parameters["AssociateTag"] = associateTag;
            parameters["Timestamp"] = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

            string query = string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
            string canonical = "GET\n" + endPoint + "\n" + RequestPath + "\n" + query;
            string signature = Convert.ToBase64String(signer.ComputeHash(Encoding.UTF8.GetBytes(canonical)));

            return "https://" + endPoint + RequestPath + "?" + query + "&Signature=" + Uri.EscapeDataString(signature);
        }
    }
}
