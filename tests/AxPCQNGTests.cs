/*
 * Tests the AxPCQNG wrapper against the stub control. xUnit builds a new instance per test, so
 * each test gets its own host, and Dispose releases the host before disposing it so the stub is
 * never passed to COM release.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxVelteVik;
using Stubs;
using Xunit;

namespace Tests {
    public class AxPCQNGTests : IDisposable {
        private readonly AxPCQNG control = new AxPCQNG();
        public void Dispose() {
            ComActivation.Release(this.control);
            this.control.Dispose();
        }
        /// <summary>
        /// Open must follow attaching, since the stub refuses every draw with a COMException while
        /// it is closed.
        /// </summary>
        private void Activate() {
            ComActivation.Activate(this.control);
            this.control.Open();
        }
        [Fact]
        public void UnattachedControlThrowsNamingTheMember() {
            Assert.Contains("RandInt32", Assert.Throws<AxHost.InvalidActiveXStateException>(() => this.control.RandInt32).ToString());
            Assert.Contains("Open", Assert.Throws<AxHost.InvalidActiveXStateException>(() => this.control.Open()).ToString());
            // Attaching an object that lacks IPCQNG is still expected to leave the wrapper
            // unusable.
            ComActivation.Attach(this.control, new object());
            Assert.Contains("GetMode", Assert.Throws<AxHost.InvalidActiveXStateException>(() => this.control.GetMode()).ToString());
        }
        [Fact]
        public void HostingSurvivesTheMissingEventSink() {
            this.Activate();
            // Passes only if detaching the sink and then calling SetMode raise no exception.
            ComActivation.Release(this.control);
            this.control.SetMode(1f);
        }
        [Fact]
        public void RandomNumbersComeFromTheControl() {
            this.Activate();
            var uniform = this.control.RandUniform;
            Assert.True(uniform >= 0 && uniform < 1);
            // Equal draws are possible but unlikely: about 1 in 2^53 for RandUniform and 1 in 2^32
            // for RandInt32.
            Assert.NotEqual(this.control.RandUniform, this.control.RandUniform);
            Assert.NotEqual(this.control.RandInt32, this.control.RandInt32);
            Assert.NotEqual(this.control.RandNormal, this.control.RandNormal);
        }
        [Fact]
        public void RandBytesGivesTheLengthAsked() {
            this.Activate();
            var bytes = (byte[])this.control.get_RandBytes(16);
            Assert.Equal(16, bytes.Length);
            Assert.NotEqual(bytes, (byte[])this.control.get_RandBytes(16));
        }
        [Fact]
        public void ClosedDeviceRefusesToDrawUntilReset() {
            this.Activate();
            this.control.Clear();
            this.control.Close();
            Assert.Throws<COMException>(() => this.control.RandInt32);
            // Reset closes and reopens, so a one-byte draw succeeds again.
            this.control.Reset();
            this.control.get_RandBytes(1);
        }
        [Fact]
        public void SetModeIsReadBackByGetMode() {
            this.Activate();
            this.control.SetMode(2.5f);
            // 2.5 is exact in binary (10.1), so the exact comparison does not depend on rounding.
            Assert.Equal(2.5f, this.control.GetMode());
        }
    }
}
