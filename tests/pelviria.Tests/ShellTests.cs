using System.Data;
using pelviria.cube;
using pelviria.cube.scada.Norrodex;
using Xunit;

namespace pelviria.Tests
{
    public class ShellTests
    {
        [Fact]
        public void Login_admin_with_right_password_sets_the_account_and_wrong_one_is_refused()
        {
            T.Fresh();
            var f = new FormLoginNorrodex();
            Assert.False(f.doLogin("admin", "wrong"));
            Assert.True(f.doLogin("admin", "admin"));
            Assert.Equal("관리자", cs.emppermission);
            Assert.True(cs.IsAdmin());
        }
    }
}
