using System.Windows.Forms;
using AxVelteVik;
using Xunit;

namespace Tests {
    public class AxPCQNGTests {
        [Fact]
        public void UnattachedControlThrowsNamingTheMember() {
            using (var control = new AxPCQNG()) {
                Assert.Contains("RandInt32", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.RandInt32).ToString());
                Assert.Contains("Open", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Open()).ToString());
            }
        }
    }
}
