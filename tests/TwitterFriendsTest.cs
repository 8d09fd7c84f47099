using Microsoft.VisualStudio.TestTools.UnitTesting;
using MicroMonitor.Twitter;

namespace MicroMonitor.Tests
{
    /// <summary>
    ///This is a test class for TwitterFriendsTest and is intended
    ///to contain all TwitterFriendsTest Unit Tests
    ///</summary>
    [TestClass()]
    public class TwitterFriendsTest
    {
        /// <summary>
        /// MSTest sets this through the TestContext property before the test runs.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }
        /// <summary>
        ///A test for GetFriends
        ///</summary>
        [TestMethod()]
        public void GetFriendsTest()
        {
            string username = "username";
            string password = "password";
            CollectionAssert.AreEqual(new[] { "alice", "bob" }, TwitterFriends.GetFriends(username, password));
        }
    }
}
