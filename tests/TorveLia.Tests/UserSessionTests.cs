/*
 * Checks that boUserSingleton returns one instance and that LoadNorravioUserInfo keeps the passed
 * boUser object itself, so later changes to that user show through the session.
 */
using Xunit;

namespace TorveLia.Tests
{
    public class UserSessionTests
    {
        [Fact]
        public void SingletonKeepsTheLoadedUserByReference()
        {
            boUserSingleton session = boUserSingleton.GetInstance;
            Assert.Same(session, boUserSingleton.GetInstance);

            boUser user = new boUser();
            user.UserName = "first";
            Assert.True(session.LoadNorravioUserInfo(ref user));
            Assert.Same(user, boUserSingleton.GetInstance.User);

            user.UserName = "changed";
            Assert.Equal("changed", boUserSingleton.GetInstance.User.UserName);
        }
    }
}
