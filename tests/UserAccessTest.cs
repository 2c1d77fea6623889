#:package xunit.v3@3.2.2
#:project ../src/DAL.csproj
using Xunit;

public class UserAccessTests {
    [Fact]
    public void Get_User() {
        Assert.Equal("1", new DAL.UserAccess().Get_User("admin").id);
        Assert.Null(new DAL.UserAccess().Get_User("nobody").id);
    }
}
