using System.Text;

namespace MicroMonitor.Twitter
{
    /// <summary>
    ///Builds a client signed in to Twitter's API (TWITTER_API_URL, else Twitter's) with HTTP Basic authentication.
    ///</summary>
    internal static class TwitterClient
    {
        public static HttpClient Create(string username, string password)
        {
            var client = new HttpClient();
            client.BaseAddress = new Uri(Environment.GetEnvironmentVariable("TWITTER_API_URL") ?? "https://api.twitter.com/1/");
            client.DefaultRequestHeaders.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password)));
            return client;
        }
    }
}
