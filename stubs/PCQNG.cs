// Stand-in for the PCQNG ActiveX control, the driver of a hardware random number generator that
// is not here: it draws from the system's cryptographic random source instead of the device.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace VelteVik {
    [Guid("59da5e62-69a4-4505-a9d0-caee53c49e07")]
    public class PCQNG : IPCQNG {
        private readonly RandomNumberGenerator source = RandomNumberGenerator.Create();
        private bool open;
        private float mode;
        public int RandInt32 {
            get { return BitConverter.ToInt32(this.Draw(4), 0); }
        }
        public double RandUniform {
            get { return (BitConverter.ToUInt64(this.Draw(8), 0) >> 11) / (double)(1UL << 53); }
        }
        public double RandNormal {
            get { return Math.Sqrt(-2 * Math.Log(1 - this.RandUniform)) * Math.Cos(2 * Math.PI * this.RandUniform); }
        }
        public object get_RandBytes(int length) {
            return this.Draw(length);
        }
        public void Reset() {
            this.Close();
            this.Open();
        }
        public void Clear() {
        }
        public void SetMode(float mode) {
            this.mode = mode;
        }
        public float GetMode() {
            return this.mode;
        }
        public void Close() {
            this.open = false;
        }
        public void Open() {
            this.open = true;
        }
        private byte[] Draw(int length) {
            if (!this.open) {
                throw new COMException("The device is closed.");
            }
            var bytes = new byte[length];
            this.source.GetBytes(bytes);
            return bytes;
        }
    }
}
