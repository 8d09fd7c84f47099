using Microsoft.VisualStudio.TestTools.UnitTesting;
using MicroMonitor.Twitter;

namespace MicroMonitor.Tests
{
    /// <summary>
    ///This is a test class for TwitterUpdateTest and is intended
    ///to contain all TwitterUpdateTest Unit Tests
    ///</summary>
    [TestClass()]
    public class TwitterUpdateTest
    {
        /// <summary>
        /// MSTest assigns this through the TestContext property before each test method runs.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///A test for Update
        ///</summary>
        [TestMethod()]
        public void UpdateTest()
        {            
            string status = "Testing twitter API client...";
            string consumerKey = "sampleuser";
            string consumerSecret = "CONSUMER_SECRET"; 
            // The test passes only when Update returns true, so a false result from the client
            // fails it.
            Assert.IsTrue(TwitterUpdate.Update(status, consumerKey, consumerSecret));
        }

        /// <summary>
        ///A test for the refused paths: a wrong password and an empty status
        ///</summary>
        [TestMethod()]
        public void RefusedTest()
        {
            Assert.AreEqual(0, TwitterFriends.GetFriends("username", "wrong").Count);
            Assert.IsFalse(TwitterUpdate.Update("Testing twitter API client...", "sampleuser", "wrong"));
            Assert.IsFalse(TwitterUpdate.Update("", "sampleuser", "CONSUMER_SECRET"));
        }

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
    }
}
