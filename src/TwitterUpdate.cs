namespace MicroMonitor.Twitter
{
    /// <summary>
    ///Posts a status to Twitter; true when Twitter accepts it.
    ///</summary>
    public static class TwitterUpdate
    {
        public static bool Update(string status, string consumerKey, string consumerSecret)
        {
            using var client = TwitterClient.Create(consumerKey, consumerSecret);
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["status"] = status });
            return client.PostAsync("statuses/update.xml", form).Result.IsSuccessStatusCode;
        }
    }
}
