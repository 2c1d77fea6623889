/*
 * Checks Get_User on a known name and an unknown name, and checks that it fails while User.xlsx is
 * locked.
 */
#:package xunit.v3@3.2.2
#:project ../src/DAL.csproj
using Xunit;

public class UserAccessTests {
    [Fact]
    public void Get_User() {
        var u = new DAL.UserAccess();
        Assert.Equal("1", u.Get_User("admin").id);
        Assert.Null(u.Get_User("nobody").id);
        // File.OpenWrite shares nothing, so the read inside the using block gets an IOException.
        using (File.OpenWrite("User.xlsx")) Assert.Throws<IOException>(() => u.Get_User("admin"));
    }
}
