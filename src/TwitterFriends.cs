using System.Xml.Linq;

namespace MicroMonitor.Twitter
{
    /// <summary>
    ///Reads the screen names that a Twitter account follows; an empty list when Twitter refuses.
    ///</summary>
    public static class TwitterFriends
    {
        public static List<string> GetFriends(string username, string password)
        {
            using var client = TwitterClient.Create(username, password);
            var response = client.GetAsync("statuses/friends.xml").Result;
            if (!response.IsSuccessStatusCode)
                return new List<string>();
            var users = XDocument.Parse(response.Content.ReadAsStringAsync().Result).Root;
            return users.Elements("user").Select(user => (string)user.Element("screen_name")).ToList();
        }
    }
}
